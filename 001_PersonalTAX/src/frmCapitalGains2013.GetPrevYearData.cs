/*
 * Copies a client's previous-year capital gains record into the form's _ly controls, and writes
 * the current form back through the data layer once an edit has been flagged and the
 * double-taxation relief entries pass their checks. The edit handlers set the shared boolChange
 * flag, and SaveData does nothing until it is set. A complete save writes objCapitalGains, then
 * each non-blank relief row staged in arCapitalGainsTaxation for the current client and year, and
 * then clears both the list and the flag. validateDTR and the gain/loss Leave handlers share
 * BriteRel.Validate: they clear it on entry and set it when they reject input. validateDTR also
 * drives ValidateAll, which SaveData reads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
	public partial class frmCapitalGains2013 : frm_Master
	{
        /// <summary>
        /// Fills every last-year control from the stored record, turning each number into display
        /// text through a custom format pattern. Patterns built only from # print nothing for zero,
        /// so a missing previous-year amount leaves its box blank. Patterns ending in 0, used for
        /// the CPO, rezone and business asset charges, print "0" instead.
        /// </summary>
        public void GetPrevYearData()
        {
            // InitDatabaseField runs on the instance held before the fetch. The next line replaces
            // objCapitalGains with the returned object, so later code that reads objCapitalGains
            // sees the previous-year record.
            objCapitalGains.InitDatabaseField();
            // The lookup pairs the current ClientID with LastYrPTaxYearID, while TaxYear is still
            // the current year's value.
            objCapitalGains = objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // "#,###,###,###" groups thousands with the current culture's separator and prints no
            // digit for zero. For example, 1234567 becomes "1,234,567" and 0 becomes "".
            txt_agriaggconsid_ly.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,###").ToString();
            // "#####" prints a count with no grouping, and a count of 0 prints as "".
            txt_agricultural_ly.Text = objCapitalGains.agricultural.ToString("#####").ToString();
            // Acreage keeps up to three decimals with no grouping and drops trailing zeros. For
            // example, 12.5 gives "12.5", 3.125 gives "3.125" and 0 gives "".
            txt_agriculturalacreage_ly.Text = objCapitalGains.agriculturalacreage.ToString("########.###").ToString();
            txt_amountconsiderationself_ly.Text = objCapitalGains.amountconsiderationself.ToString("#,###,###,###").ToString();
            txt_amountconsiderationspouse_ly.Text = objCapitalGains.amountconsiderationspouse.ToString("#,###,###,###").ToString();
            txt_chargeablegainspouse_ly.Text = objCapitalGains.chargeablegainspouse.ToString("#,###,###,###").ToString();
            txt_chargegainahighrtself_ly.Text = objCapitalGains.chargegainahighrtself.ToString("#,###,###,###").ToString();
            txt_chargegainahighrtspouse_ly.Text = objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,###").ToString();
            txt_chargegainalowrtself_ly.Text = objCapitalGains.chargegainalowrtself.ToString("#,###,###,###").ToString();
            txt_chargegainalowrtspouse_ly.Text = objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,###").ToString();
            txt_chargegainbhighrtself_ly.Text = objCapitalGains.chargegainbhighrtself.ToString("#,###,###,###").ToString();
            txt_chargegainbhighrtspouse_ly.Text = objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,###").ToString();
            txt_chargegainblowrtself_ly.Text = objCapitalGains.chargegainblowrtself.ToString("#,###,###,###").ToString();
            txt_chargegainblowrtspouse_ly.Text = objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,###").ToString();
            txt_commercial_ly.Text = objCapitalGains.commercial.ToString("#####").ToString();
            txt_commercialaggconsid_ly.Text = objCapitalGains.commercialaggconsid.ToString("#,###,###,###").ToString();
            txt_devaggconsid_ly.Text = objCapitalGains.devaggconsid.ToString("#,###,###,###").ToString();
            txt_developmentland_ly.Text = objCapitalGains.developmentland.ToString("#####").ToString();
            txt_developmentlandacreage_ly.Text = objCapitalGains.developmentlandacreage.ToString("########.###").ToString();
            txt_disposalsitechildself_ly.Text = objCapitalGains.disposalsitechildself.ToString("#,###,###,###").ToString();
            txt_disposalsitechildspouse_ly.Text = objCapitalGains.disposalsitechildspouse.ToString("#,###,###,###").ToString();
            txt_exemptionspouse_ly.Text = objCapitalGains.exemptionspouse.ToString("#,###,###,###").ToString();
            txt_foreignlife_ly.Text = objCapitalGains.foreignlife.ToString("#####").ToString();
            txt_foreignlifeaggconsid_ly.Text = objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,###").ToString();
            txt_foreignlifeaself_ly.Text = objCapitalGains.foreignlifeaself.ToString("#,###,###,###").ToString();
            txt_foreignlifeaspouse_ly.Text = objCapitalGains.foreignlifeaspouse.ToString("#,###,###,###").ToString();
            txt_foreignlifebself_ly.Text = objCapitalGains.foreignlifebself.ToString("#,###,###,###").ToString();
            txt_foreignlifebspouse_ly.Text = objCapitalGains.foreignlifebspouse.ToString("#,###,###,###").ToString();
            txt_foreignlifehighrtspouse_ly.Text = objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,###").ToString();
            txt_gainspouse_ly.Text = objCapitalGains.gainspouse.ToString("#,###,###,###").ToString();
            txt_losscarriedforwardspouse_ly.Text = objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,###").ToString();
            txt_lossforwardspouse_ly.Text = objCapitalGains.lossforwardspouse.ToString("#,###,###,###").ToString();
            txt_lossspouse_ly.Text = objCapitalGains.lossspouse.ToString("#,###,###,###").ToString();
            txt_offshorefundshighrt_ly.Text = objCapitalGains.offshorefundshighrt.ToString("#####").ToString();
            txt_offshorefundshighrtaggconsid_ly.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,###").ToString();
            txt_otherassets_ly.Text = objCapitalGains.otherassets.ToString("#####").ToString();
            txt_otherassetsaggconsid_ly.Text = objCapitalGains.otherassetsaggconsid.ToString("#,###,###,###").ToString();
            txt_previousgainsrolledoverspouse_ly.Text = objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,###").ToString();
            txt_residential_ly.Text = objCapitalGains.residential.ToString("#####").ToString();
            txt_residentialaggconsid_ly.Text = objCapitalGains.residentialaggconsid.ToString("#,###,###,###").ToString();
            txt_residentreliefamount_ly.Text = objCapitalGains.residentreliefamount.ToString("#,###,###,###").ToString();
            txt_residentreliefamountspouse_ly.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,###").ToString();
            txt_retirementrelieffamilyamount_ly.Text = objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,###").ToString();
            txt_retirementrelieffamilyamountspouse_ly.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,###").ToString();
            txt_retirementreliefotheramount_ly.Text = objCapitalGains.retirementreliefotheramount.ToString("#,###,###,###").ToString();
            txt_retirementreliefotheramountspouse_ly.Text = objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,###").ToString();
            txt_sharesexchanged_ly.Text = objCapitalGains.sharesexchanged.ToString("#####").ToString();
            txt_sharesexchangedaggconsid_ly.Text = objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,###").ToString();
            txt_sharesquotedaggconsid_ly.Text = objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,###").ToString();
            txt_sharesunquotedaggconsid_ly.Text = objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,###").ToString();
            txt_totalconsid_ly.Text = objCapitalGains.totalconsid.ToString("#,###,###,###").ToString();
            txt_chargeablegainself_ly.Text = objCapitalGains.chargeablegainself.ToString("#,###,###,###").ToString();
            txt_exemptionself_ly.Text = objCapitalGains.exemptionself.ToString("#,###,###,###").ToString();
            txt_foreignlifehighrt_ly.Text = objCapitalGains.foreignlifehighrt.ToString("#,###,###,###").ToString();
            txt_gainself_ly.Text = objCapitalGains.gainself.ToString("#,###,###,###").ToString();
            txt_losscarriedforwardself_ly.Text = objCapitalGains.losscarriedforwardself.ToString("#,###,###,###").ToString();
            txt_lossforwardself_ly.Text = objCapitalGains.lossforwardself.ToString("#,###,###,###").ToString();
            txt_lossself_ly.Text = objCapitalGains.lossself.ToString("#,###,###,###").ToString();
            txt_previousgainsrolledoverself_ly.Text = objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,###").ToString();
            // Free-text notes are copied as they are, with no formatting.
            medit_otherspecifyly.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_ly.Text = objCapitalGains.otherspecifyspouse;
            txt_venturefuncapaggconsid_ly.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,###").ToString();
            txt_chargegainamidrtself_ly.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,###").ToString();
            txt_chargegainamidrtspouse_ly.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,###").ToString();
            txt_chargegainbmidrtself_ly.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,###").ToString();
            txt_chargegainbmidrtspouse_ly.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,###").ToString();
            // From here the pattern ends in 0, so a zero amount shows as "0" rather than an empty
            // box. For example, 0 gives "0" and 2500 gives "2,500".
            txt_chargeacpoself_ly.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_ly.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_ly.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_ly.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_ly.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_ly.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_ly.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_ly.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();
            // Convert.ToDateTime(null) yields DateTime.MinValue, so an unset disposal date leaves
            // the box empty. Any other date is shown without its time, in the current culture's
            // short date form.
            if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
                dt_chargeacpodatedisposalself_ly.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            else
                dt_chargeacpodatedisposalself_ly.Text = "";

            if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
                dt_chargeacpodatedisposalspouse_ly.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            else
                dt_chargeacpodatedisposalspouse_ly.Text = "";

            if (objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime(null))
                dt_chargebcpodatedisposalself_ly.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            else
                dt_chargebcpodatedisposalself_ly.Text = "";

            if (objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime(null))
                dt_chargebcpodatedisposalspouse_ly.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            else
                dt_chargebcpodatedisposalspouse_ly.Text = "";
            txt_chargeadisposalbusinessassetself_ly.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargeadisposalbusinessassetspouse_ly.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetself_ly.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetspouse_ly.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();

            // InitDatabaseField runs again on the fetched object only after every _ly control has
            // been filled, so whatever it changes does not reach the screen.
            objCapitalGains.InitDatabaseField();
        }
        /// <summary>
        /// Saves only when a field has changed since the last save. The steps run in order:
        /// calculate the total, copy the form into the object, check the CPO fields, then validate
        /// the relief rows. Nothing is written unless validateCPO passes, validateDTR returns true
        /// and ValidateAll stays false.
        /// </summary>
        public void SaveData()
        {
            // The TextChanged and Leave handlers below set boolChange, and only the end of a
            // complete save clears it. A save that stops at validation is therefore tried again on
            // the next call.
            if (boolChange)
            {
                // calculatetotalconsid runs before SetData, so anything it puts on the form is
                // included when the form is copied into objCapitalGains.
                this.calculatetotalconsid();
                SetData();
                this.validateCPO();
                // A failure reported by validateCPO stops the save before validateDTR runs,
                // because validateDTR clears ValidateAll on success. ValidateAll then stays true
                // for the caller.
                if (!ValidateAll && this.validateDTR())
                {
                    // ValidateAll is set by the validation routines.
                    if (!(ValidateAll))
                    {
                        // The keys are stamped from BriteRel just before saving, so the record is
                        // written under the current client and tax year whatever IDs the object
                        // held before.
                        objCapitalGains.ClientID = BriteRel.ClientID;
                        objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                        // The main record is written before any relief row. If saving a row
                        // throws, the main record is already stored, while the staged list and
                        // boolChange are left as they were.
                        objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
                        clsPTaxCapitalGainsTaxation objtaxation = null;
                        // Each staged relief row is examined in list order, and its element is
                        // cast on every access.
                        for (int intCountno = 0; intCountno < arCapitalGainsTaxation.Count; intCountno++)
                        {
                            // Rows staged for another client or year are not written, and the
                            // Clear below discards them.
                            if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).PTaxYearID == BriteRel.PTaxYearID)
                            {
                                // A row is saved only when at least one of its six values is
                                // filled. A row with both countries "" and all four amounts 0 is
                                // dropped. A null country compares unequal to "" and so counts as
                                // filled.
                                if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).countryself != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).countryspouse != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountofgainself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountofgainspouse != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountforeigntaxreliefself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountforeigntaxreliefspouse != 0)
                                {
                                    // A fresh object is built for each row with the current IDs.
                                    // Its TaxationNo comes from the staged row and is also passed
                                    // to the save as a separate argument.
                                    objtaxation = new clsPTaxCapitalGainsTaxation();
                                    objtaxation.ClientID = BriteRel.ClientID;
                                    objtaxation.PTaxYearID = BriteRel.PTaxYearID;
                                    objtaxation.countryself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).countryself;
                                    objtaxation.countryspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).countryspouse;
                                    objtaxation.amountofgainself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountofgainself;
                                    objtaxation.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountofgainspouse;
                                    objtaxation.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountforeigntaxreliefself;
                                    objtaxation.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).amountforeigntaxreliefspouse;
                                    objtaxation.TaxationNo = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[intCountno]).TaxationNo;

                                    objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objtaxation, objtaxation.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                    objtaxation = null;
                                }
                            }
                        }
                        // The list and the change flag are reset only after every row has been
                        // written. When validation fails neither happens, so the staged rows and
                        // the pending change survive for the next attempt.
                        arCapitalGainsTaxation.Clear();
                        boolChange = false;
                    }
                }
            }

        }
        /// <summary>
        /// Checks the taxpayer's own double-taxation relief entries, current year first and then
        /// last year; the spouse boxes are not checked here. Within each year the three entries
        /// belong together: once a country is typed or either amount is above zero, all three must
        /// be present. The first missing entry is reported in the order country, gain, foreign tax.
        /// For example, a blank country with gain 500 fails on the country, and country filled with
        /// gain 500 and relief 0 fails on the foreign tax.
        /// </summary>
        public bool validateDTR()
        {
            // BriteRel.Validate is cleared on entry and set again only when an entry is rejected.
            // After the call it therefore tells whether this check stopped the user.
            BriteRel.Validate = false;
            // The country counts as filled only after Trim, so spaces alone do not start the
            // check. An amount starts the check only when it is above zero.
            if ((txt_countryself_cy.Text.ToString().Trim() != "") || (SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) > 0) || (SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) > 0))
            {
                if (txt_countryself_cy.Text.ToString().Trim() == "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Country must be filled up");
                    // Each failure first clears the view with PanelVisibleFalse and by hiding
                    // pnl_Link, then shows the double-taxation panel near the top. pnl_Body is
                    // sized to the panel's right and bottom edges plus 2 pixels, so with Left 10
                    // and Width 600 the body becomes 612 wide. Focus then moves to the missing
                    // box.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_countryself_cy.Focus();
                    return false;
                }
                // Only an amount of exactly zero counts as missing here, so once the group is
                // entered any non-zero value passes.
                if (SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Gain must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountofgainself_cy.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Foreign Tax must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountforeigntaxreliefself_cy.Focus();
                    return false;
                }
            }
            // The same three-way rule is applied to the last-year entries, with the same panel
            // layout and focus on the failing box.
            if ((txt_countryself_ly.Text.ToString().Trim() != "") || (SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) > 0) || (SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) > 0))
            {
                if (txt_countryself_ly.Text.ToString().Trim() == "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Country must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_countryself_ly.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Gain must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountofgainself_ly.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Foreign Tax must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_amountforeigntaxreliefself_ly.Focus();
                    return false;
                }
            }
            // Passing both years is the only path that clears ValidateAll.
            ValidateAll = false;
            return true;
        }
        /// <summary>
        /// Any edit to the quoted shares consideration marks the form as changed, so SaveData will
        /// write it.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Keeps the taxpayer's current-year net loss and chargeable gain from both being above
        /// zero. When a loss is already present and a gain is entered, the gain is reset to "0" and
        /// gets the focus back. For example, loss 100 with gain 50 leaves gain "0" and loss 100.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtgain = new TextEdit();
            // sender is cast to TextEdit, so this handler works only when wired to a DevExpress
            // TextEdit; any other sender throws InvalidCastException.
            txtgain = (TextEdit)sender;
            txtgain.Text = txtgain.Text;
            // SelectAll highlights the whole value of the box being left.
            txtgain.SelectAll();
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }
        /// <summary>
        /// When both fields are above zero, the loss, the field just left, is reset to 0.
        /// </summary>
        private void txt_lossself_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtloss = new TextEdit();
            txtloss = (TextEdit)sender;
            txtloss.Text = txtloss.Text;
            txtloss.SelectAll();
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();
            }
            // This repeats the check above with the operands swapped. It runs after the first
            // block may already have put "0" in the loss box.
            if (SetValue(txt_gainself_cy.Text.ToString()) > 0 && SetValue(txt_lossself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();
            }

        }
        /// <summary>
        /// Spouse version of the gain rule. With both spouse values above zero, the spouse gain is
        /// reset to "0" and refocused; unlike the self handler, it neither casts sender nor selects
        /// the text.
        /// </summary>
        private void txt_gainspouse_cy_Properties_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }
        /// <summary>
        /// Mirror of the previous handler. When the spouse loss is left with both values above
        /// zero, the loss is reset to "0" and refocused.
        /// </summary>
        private void txt_lossspouse_cy_Properties_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0 && SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossspouse_cy.Text = "0";
                txt_lossspouse_cy.Focus();
            }
        }


        /// <summary>
        /// Each foreign life handler marks the form changed, then runs SetValue on both the A and B
        /// boxes of the same person, skipping an empty box. Editing either box of a pair therefore
        /// makes the same calls, and the returned values are not kept.
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaself_cy.Text.ToString());
            }

            if (txt_foreignlifebself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebself_cy.Text.ToString());
            }
        }
        private void txt_foreignlifebself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaself_cy.Text.ToString());
            }
            if (txt_foreignlifebself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebself_cy.Text.ToString());
            }
        }
        /// <summary>
        /// Same pattern for the spouse's A and B boxes.
        /// </summary>
        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebspouse_cy.Text.ToString());
            }
        }
        private void txt_foreignlifebspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebspouse_cy.Text.ToString());
            }
        }
        /// <summary>
        /// Leaving the self loss carried forward box marks the form changed even when its text was
        /// not edited, so the next SaveData validates and writes.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtcarried = new TextEdit();
            txtcarried = (TextEdit)sender;
            txtcarried.Text = txtcarried.Text;
            boolChange = true;
        }

        /// <summary>
        /// KeyDown fires before the Delete key changes the text. intself therefore receives the
        /// value SetValue returns for the loss as it stood before the deletion.
        /// </summary>
        private void txt_lossself_cy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Delete")
            {
                intself = SetValue(txt_lossself_cy.Text.ToString());
            }
        }
    }
}
