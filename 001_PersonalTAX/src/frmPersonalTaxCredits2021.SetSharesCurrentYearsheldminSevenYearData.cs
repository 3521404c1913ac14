/*
 * Handles one share-entry section of a partial tax-credits form, along with the dependent-relative
 * and widowed credits. Every edit handler sets boolChange and the section's change flag, which are
 * shared with the rest of the form. SetSharesCurrentYearsheldminSevenYearData copies the entry
 * boxes into the shared business object and limits new rows to ten. The amount handlers keep the
 * deduction and carry-forward boxes in step as the user types. The relative allowances are
 * recomputed on every keystroke, but the widowed amount is recomputed only when the death-date box
 * loses focus.
 */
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

        /// <summary>
        /// Fills objSharesissuedincurrentyearsheldminsevenyears from the entry boxes and does not
        /// write to the database itself. When an add is refused, it returns before any field is
        /// copied, so the object keeps whatever values it held before.
        /// </summary>
        private void SetSharesCurrentYearsheldminSevenYearData()
        {
            System.Data.DataTable MyTbl = new System.Data.DataTable();
            // The row count is read fresh from the data layer for the open client, tax-year record
            // and tax year. Only stored rows count toward the limit.
            MyTbl = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyearsAll
                                                    (BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Only a new row is limited and numbered. In edit mode the object keeps whatever
            // OrderNo it already holds, so editing never renumbers a row.
            if (!isEditSharescurrentyearsheldminsevenyearData)
            {
                // Ten or more stored rows refuse the add with a message and copy nothing. For
                // example, 9 stored rows let a tenth through, and 10 stored rows stop an eleventh.
                if (MyTbl.Rows.Count >= 10)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 10 Shares.");
                    return;
                }

                // A new row goes one past the highest stored order number. With a maximum of 4 the
                // new row gets 5, even if rows 1 to 3 were deleted and left gaps.
                objSharesissuedincurrentyearsheldminsevenyears.OrderNo = objSharesissuedincurrentyearsheldminsevenyearsDBL.GetMaxOrderNo
                                                    (BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
            }
            // The keys come from BriteRel on every call, which ties the row to whichever client
            // and tax year are open at save time.
            objSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = BriteRel.PTaxYearID;
            objSharesissuedincurrentyearsheldminsevenyears.ClientID = BriteRel.ClientID;

            // Amount boxes pass through SetDoubleValue and date boxes through SetDateTimeValue,
            // after trimming. Company names and tax references are stored as trimmed text.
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
            // This year's screen has no boxes for the amounts invested previously.
            objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text.Trim());
            objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse = SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text.Trim());
        }


        /// <summary>
        /// Abandons the entry in progress. It clears the boxes, resets the business object, reloads
        /// the grid and locks the entry panel. The edit and section-change flags are cleared after
        /// the boxes, so any change handlers raised by clearing cannot leave them set.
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


        /// <summary>
        /// Reapplies the form's theme to the panel whenever its visibility changes.
        /// </summary>
        private void panelControl40_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }


        /// <summary>
        /// An emptied date box gets a null EditValue so that the editor's value matches its blank
        /// text. Any exception is shown with its full text. The change flags are then set again
        /// outside the try, so they end up true whether or not the box was blank or an exception
        /// occurred.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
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


        /// <summary>
        /// Marking the spin as handled stops mouse-wheel or arrow-key stepping from altering the
        /// date.
        /// </summary>
        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }


        private void dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedAfterBudgetChange = true;
        }


        /// <summary>
        /// Same handling as the self date box: a blank becomes a null EditValue, and both change
        /// flags are set in every case.
        /// </summary>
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
            }

            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }


        private void dt_Sharescurrentyearsheldminsevenyearstatequalydateself_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyearstatequalydateself.EditValue = null;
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


        private void dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Text == "")
                {
                    dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.EditValue = null;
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


        /// <summary>
        /// Recomputes the spouse carry-forward as the floor of the investment minus the floor of
        /// the deduction, and never shows less than 0. For example, invest 12,500.60 with deduction
        /// 10,000.90 gives 12500 − 10000 = 2500, shown as "2,500". A deduction of 13,000 gives "0".
        /// The box is left untouched unless the investment is above zero.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0)
            {
                double amt = 0;
                amt = Math.Floor(Convert.ToDouble(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim())) -
                        Math.Floor(SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text.Trim()));
                if (amt > 0)
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = amt.ToString("#,###,###,##0");
                else
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            }
        }


        /// <summary>
        /// Swallows the minus key so that a negative amount cannot be typed into the box.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }


        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }


        /// <summary>
        /// Recalculates the self carry-forward from the self investment and deduction boxes, using
        /// the same flooring, zero floor and number format as the spouse handler. Nothing is
        /// recalculated while the self investment is zero or blank.
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;

            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0)
            {
                double amt = 0;

                amt = Math.Floor(Convert.ToDouble(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim())) -
                        Math.Floor(SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text.Trim()));
                if (amt > 0)
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = amt.ToString("#,###,###,##0");
                else
                    txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
            }
        }


        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged_1(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }


        private void txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }


        /// <summary>
        /// A positive investment is copied in full as the deduction, so by the carry-forward
        /// formula the amount carried forward starts at 0. Lowering the deduction afterwards, for
        /// example to 3,000 on an investment of 5,000, is what leaves 2,000 to carry. A zero, blank
        /// or negative investment sets both the deduction and the carry-forward to "0".
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text.Trim()) > 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Text;
            }
            else
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Text = "0";
            }
        }


        /// <summary>
        /// Spouse counterpart of the self investment handler. A positive investment becomes the
        /// full deduction; otherwise the deduction and carry-forward are both set to "0".
        /// </summary>
        private void txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse_TextChanged_1(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
            if (SetDoubleValue(txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text.Trim()) > 0)
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Text;
            }
            else
            {
                txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Text = "0";
                txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Text = "0";
            }

        }


        private void txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }


        private void txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolSharesIssuedInCurrentYearSheldminsevenyearsChange = true;
        }



        /// <summary>
        /// The self allowance is 245 per relative entered: 2 relatives give 490, and a blank, zero
        /// or negative count gives 0. It is called from the count box's TextChanged, so the
        /// allowance follows each keystroke.
        /// </summary>
        void CalculateRelativeCredit_Self()
        {
            double SecAAmt = 0;
            SecAAmt = SetDoubleValue(txt_norelative_cy.Text.Trim());
            if (SecAAmt > 0)
            {
                txt_relativeallow_cy.EditValue = (SecAAmt * 245);
            }
            else
            {
                txt_relativeallow_cy.EditValue = 0;
            }
        }


        /// <summary>
        /// Spouse version of the same calculation, reading the spouse count and writing the spouse
        /// allowance: 3 relatives give 735.
        /// </summary>
        void CalculateRelativeCredit_Spouse()
        {
            double SecAAmt = 0;
            SecAAmt = SetDoubleValue(txt_norelativespouse_cy.Text.Trim());
            if (SecAAmt > 0)
            {
                txt_relativeallowspouse_cy.EditValue = (SecAAmt * 245);
            }
            else
            {
                txt_relativeallowspouse_cy.EditValue = 0;
            }
        }


        /// <summary>
        /// Sets the widowed amount from the client's status codes, the number of children and the
        /// calendar year of the spouse's death. Both boxes are enabled first and are cleared and
        /// disabled only when no qualifying case matches. Within a qualifying case the amount is
        /// blanked before the table is checked, so a death year outside the table leaves it empty.
        /// </summary>
        void CalculateWidowCredit()
        {
            txt_Widowedamount.Enabled = true;
            dt_spousedeath.Enabled = true;
            // First qualifying case: status 3, at least one child, and a previous status of zero
            // or less. Only this case also shows linkLabel31 and pic31, and only from 2016.
            if (objPInfo.status == 3 && objPInfo.Nochildren > 0 && objPInfo.prevstatus <= 0)
            {
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Text = "";

                // For tax years 2013 to 2015 the amount depends on the fixed death years 2010 to
                // 2014. It falls from 3600 for 2014 to 1800 for 2010, in steps of 450.
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014)
                        txt_Widowedamount.EditValue = 3600;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013)
                        txt_Widowedamount.EditValue = 3150;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012)
                        txt_Widowedamount.EditValue = 2700;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011)
                        txt_Widowedamount.EditValue = 2250;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010)
                        txt_Widowedamount.EditValue = 1800;
                }

                // From 2016 the same scale counts back from the tax year. With TaxYear 2021, a
                // death in 2020 gives 3600, 2019 gives 3150, and so on down to 2016, which gives
                // 1800. A death in 2021 itself, or before 2016, leaves the box empty.
                if (BriteRel.TaxYear >= 2016)
                {
                    linkLabel31.Visible = pic31.Visible = true;

                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1)
                        txt_Widowedamount.EditValue = 3600;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2)
                        txt_Widowedamount.EditValue = 3150;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3)
                        txt_Widowedamount.EditValue = 2700;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4)
                        txt_Widowedamount.EditValue = 2250;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5)
                        txt_Widowedamount.EditValue = 1800;

                }
            }
            else if (objPInfo.status == 10 && objPInfo.Nochildren > 0)
            {
                // Second qualifying case: status 10 with at least one child, whatever the previous
                // status. It uses the same two amount tables.
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014)
                        txt_Widowedamount.EditValue = 3600;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013)
                        txt_Widowedamount.EditValue = 3150;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012)
                        txt_Widowedamount.EditValue = 2700;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011)
                        txt_Widowedamount.EditValue = 2250;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010)
                        txt_Widowedamount.EditValue = 1800;
                }

                if (BriteRel.TaxYear >= 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1)
                        txt_Widowedamount.EditValue = 3600;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2)
                        txt_Widowedamount.EditValue = 3150;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3)
                        txt_Widowedamount.EditValue = 2700;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4)
                        txt_Widowedamount.EditValue = 2250;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5)
                        txt_Widowedamount.EditValue = 1800;
                }
            }

            else if ((objPInfo.status == 2 || objPInfo.status == 7) && (objPInfo.Nochildren > 0) && (objPInfo.prevstatus == 4
                || objPInfo.prevstatus == 10))
            {
                // Third qualifying case: status 2 or 7 with at least one child, where the previous
                // status was 4 or 10. It uses the same tables.
                pnl_WidowedTaxCredit.Enabled = true;
                linkLabel27.Enabled = true;
                txt_Widowedamount.Text = "";
                if (BriteRel.TaxYear > 2012 && BriteRel.TaxYear < 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2014)
                        txt_Widowedamount.EditValue = 3600;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2013)
                        txt_Widowedamount.EditValue = 3150;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2012)
                        txt_Widowedamount.EditValue = 2700;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2011)
                        txt_Widowedamount.EditValue = 2250;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == 2010)
                        txt_Widowedamount.EditValue = 1800;
                }

                if (BriteRel.TaxYear >= 2016)
                {
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 1)
                        txt_Widowedamount.EditValue = 3600;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 2)
                        txt_Widowedamount.EditValue = 3150;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 3)
                        txt_Widowedamount.EditValue = 2700;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 4)
                        txt_Widowedamount.EditValue = 2250;
                    if (SetDateTimeValue(dt_spousedeath.Text).Year == BriteRel.TaxYear - 5)
                        txt_Widowedamount.EditValue = 1800;
                }
            }
            else
            {
                // No qualifying status: the amount and date are cleared and both boxes are
                // disabled. The panel's own Enabled state is left as it was.
                txt_Widowedamount.Text = "";
                txt_Widowedamount.Enabled = false;
                dt_spousedeath.Text = "";
                dt_spousedeath.Enabled = false;
            }
        }




        /// <summary>
        /// Blank text becomes a null EditValue, and the form is marked changed. The widowed amount
        /// is not recalculated here but on Leave.
        /// </summary>
        private void dt_spousedeath_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_spousedeath.Text == "")
                {
                    dt_spousedeath.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }

            boolChange = true;


        }


        /// <summary>
        /// Recalculating on leaving the field means the amount reflects the finished date rather
        /// than each partial keystroke.
        /// </summary>
        private void dt_spousedeath_Leave(object sender, EventArgs e)
        {
            CalculateWidowCredit();
        }


        private void dt_spousedeath_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }


        /// <summary>
        /// Recomputes the self relative allowance on every edit of the count box, then marks the
        /// form changed.
        /// </summary>
        private void txt_norelative_cy_TextChanged(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Self();
            boolChange = true;
        }



        /// <summary>
        /// Recomputes the spouse relative allowance on every edit of the spouse count box, then
        /// marks the form changed.
        /// </summary>
        private void txt_norelativespouse_cy_TextChanged(object sender, EventArgs e)
        {
            CalculateRelativeCredit_Spouse();
            boolChange = true;
        }

    }
}
