/*
 * Loads last year's capital gains record into the read-only "_ly" boxes, saves the current year's
 * data, and enforces the form's field rules. GetPrevYearData fetches last year's record into
 * objCapitalGains and copies each value into its text box. SaveData runs only when boolChange is
 * set, which the TextChanged handlers below do. It then checks the form through validateCPO and
 * validateDTR, writes objCapitalGains, and writes each non-empty double-taxation row held in
 * arCapitalGainsTaxation. The Leave handlers keep the gain and loss boxes from both holding
 * positive amounts at once, and they report each outcome through BriteRel.Validate.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using PT_BusinessLayer;


namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {
        /// <summary>
        /// Fills every last-year control from the record for BriteRel.LastYrPTaxYearID. The user
        /// can compare those values with the current-year boxes beside them.
        /// </summary>
        public void GetPrevYearData()
        {
            objCapitalGains.InitDatabaseField();
            // objCapitalGains is replaced by the fetched object and keeps pointing at it after
            // this method returns. SaveData later writes through the same field, but restamps
            // ClientID and PTaxYearID with the current year first.
            objCapitalGains = objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            

            // With the all-'#' pattern, a zero amount shows as an empty box rather than "0". For
            // example, 1234567 shows as "1,234,567" and 0 shows as "". A negative value keeps its
            // sign, so -1500 shows as "-1,500".
            txt_agriaggconsid_ly.Text = objCapitalGains.agriaggconsid.ToString("#,###,###,###").ToString();
            // The "#####" pattern, used for the count fields, has no group separator: 12 shows as
            // "12" and 0 leaves the box blank.
            txt_agricultural_ly.Text = objCapitalGains.agricultural.ToString("#####").ToString();
            // Acreage keeps up to three decimals and drops trailing zeros: 12.5 shows as "12.5"
            // and 3.1256 rounds to "3.126". Zero again gives an empty string.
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
            // The free-text descriptions are copied as they are, with no formatting.
            medit_otherspecifyly.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_ly.Text = objCapitalGains.otherspecifyspouse;

            txt_venturefuncapaggconsid_ly.Text = objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,###").ToString();
            txt_chargegainamidrtself_ly.Text = objCapitalGains.chargegainamidrtself.ToString("#,###,###,###").ToString();
            txt_chargegainamidrtspouse_ly.Text = objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,###").ToString();
            txt_chargegainbmidrtself_ly.Text = objCapitalGains.chargegainbmidrtself.ToString("#,###,###,###").ToString();
            txt_chargegainbmidrtspouse_ly.Text = objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,###").ToString();

            // These patterns end in '0', so unlike the fields above, a zero amount shows as "0"
            // instead of a blank box. For example, 0 shows as "0" and 45000 shows as "45,000".
            txt_chargeacpoself_ly.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_ly.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_ly.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_ly.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_ly.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_ly.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_ly.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_ly.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();

            // Convert.ToDateTime(null) returns DateTime.MinValue, so an unset disposal date is
            // read as MinValue and clears the box. Any other date is shown as its date part in the
            // current culture's short format.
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


            // The business-asset, yearly-gain and loss fields below also use the zero-showing
            // pattern.
            txt_chargeadisposalbusinessassetself_ly.Text = objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargeadisposalbusinessassetspouse_ly.Text = objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetself_ly.Text = objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
            txt_chargebdisposalbusinessassetspouse_ly.Text = objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
            txt_chargeablegainsyear_ly.Text = objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
            txt_chargeablegainsyearspouse_ly.Text = objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();

            txt_lossesinyear_ly.Text = objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
            txt_lossesinyearspouse_ly.Text = objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();

            // InitDatabaseField is called again on the fetched object once every value has been
            // copied. The _ly boxes keep the text already written to them.
            objCapitalGains.InitDatabaseField();
        }
        /// <summary>
        /// Persists the current year only when something changed. The order is: compute the total
        /// consideration, run SetData, validate, save the main record, save the double-taxation
        /// rows, then save the connected person. A failed validation returns before any database
        /// write, and boolChange stays set so a later save tries again.
        /// </summary>
        public void SaveData()
        {
            if (this.boolChange == true)
            {
                // calculatetotalconsid runs before SetData in every save.
                calculatetotalconsid();

                SetData();

                // validateCPO reports failure only through ValidateAll, which the next check
                // reads.
                validateCPO();
                // validateDTR clears ValidateAll on success, so a CPO failure stops the save here.
                if (ValidateAll == true)
                    return;

                // validateDTR has already shown its message and moved focus to the missing field,
                // so the save just stops here.
                if (!validateDTR())
                    return;

                if (ValidateAll == true)
                    return;

                // The record is stamped with the current client and tax year just before writing.
                // This matters because objCapitalGains may still be the object fetched for last
                // year by GetPrevYearData.
                objCapitalGains.ClientID = BriteRel.ClientID;
                objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);

                clsPTaxCapitalGainsTaxation objCapitalGainsTax = null;

                // arCapitalGainsTaxation can hold rows for other clients or years, so only the
                // rows matching the current ClientID and PTaxYearID are written.
                for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
                {
                    if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID)
                    {
                        // A row is skipped when both countries are empty and all four amounts are
                        // zero. For example, a row with country "" and every amount 0 is not
                        // saved, but a row with only amountforeigntaxreliefspouse = 10 is saved.
                        if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse != 0)
                        {
                            // Each saved row is copied into a fresh object carrying the current
                            // client and year. The list entry itself is not passed to the data
                            // layer.
                            objCapitalGainsTax = new clsPTaxCapitalGainsTaxation();
                            objCapitalGainsTax.ClientID = BriteRel.ClientID;
                            objCapitalGainsTax.PTaxYearID = BriteRel.PTaxYearID;
                            objCapitalGainsTax.countryself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself;
                            objCapitalGainsTax.countryspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse;
                            objCapitalGainsTax.amountofgainself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself;
                            objCapitalGainsTax.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse;
                            objCapitalGainsTax.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself;
                            objCapitalGainsTax.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;
                            objCapitalGainsTax.TaxationNo = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).TaxationNo;

                            // Each row is keyed by its own TaxationNo, so rows with different
                            // numbers are written as separate records.
                            objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objCapitalGainsTax, objCapitalGainsTax.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                            objCapitalGainsTax = null;
                        }
                    }
                }

                // Clearing the list and the change flag makes a second SaveData call with no new
                // edits do nothing. If a save above throws, neither line runs, and the list and
                // flag keep their contents.
                arCapitalGainsTaxation.Clear();
                boolChange = false;

                // The connected-person data is written only when IsConnectedPersonSaved is set,
                // and only after the capital gains records have been saved.
                if (IsConnectedPersonSaved == true)
                {
                    SetConnectedPerson();
                    SaveConnectedPerson();
                }
            }
        }
        /// <summary>
        /// Checks the taxpayer's own double-taxation entries, current year first and then last
        /// year. It returns false at the first missing field; the spouse boxes are not checked
        /// here. Once any of the three fields in a year is given, all three are required, checked
        /// in this order: country, amount of gain, foreign tax relief. On success it clears
        /// ValidateAll and returns true.
        /// </summary>
        public bool validateDTR()
        {
            // BriteRel.Validate stays false unless a check below fails.
            BriteRel.Validate = false;

            // Amounts only trigger the check when they are above zero. For example, gain 500 with
            // an empty country fails on the country. Country "X" with gain 500 and relief 0 fails
            // on the foreign tax. A gain of -5 alone does not enter this block.
            if (txt_countryself_cy.Text.ToString().Trim() != "" || SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) > 0 || SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) > 0)
            {
                if (txt_countryself_cy.Text.ToString().Trim() == "")
                {
                    // ValidateAll and BriteRel.Validate are both raised, so SaveData and other
                    // callers can see the failure.
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Country must be filled up");
                    // All other panels are hidden so that only the double-taxation panel, holding
                    // the field to fix, is visible.
                    PanelVisibleFalse();
                    
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    // The panel is moved to the top and pnl_Body is sized to fit it with a 2-pixel
                    // margin. For example, with Left 10, Width 600, Top 18 and Height 300, the
                    // body becomes 612 wide and 320 high.
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;
                    txt_countryself_cy.Focus();
                    return false;
                }
                else if (SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) == 0)
                {
                    // This check tests only for exactly zero, so with a country given, any
                    // non-zero gain passes here.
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
                else if (SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) == 0)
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

            // The same three-field rule is applied to the last-year boxes, with the same panel
            // layout and focus on the first missing field.
            if (txt_countryself_ly.Text.ToString().Trim() != "" || SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) > 0 || SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) > 0)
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
                else if (SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) == 0)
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
                else if (SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) == 0)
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

            // Reached only when neither year fails, so it clears any failure raised by an earlier
            // run.
            ValidateAll = false;

            return true;
        }
        /// <summary>
        /// Any edit here marks the form changed, which is the only way SaveData will write.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Runs when focus leaves a current-year gain box for the taxpayer. It selects the box's
        /// text and applies the rule that net loss and chargeable gain cannot both be positive.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtEdit1 = new TextEdit();
            // The sender replaces the new TextEdit just created, so the text reset and SelectAll
            // act on the box being left.
            txtEdit1 = (TextEdit)sender;
            txtEdit1.Text = txtEdit1.Text;
            txtEdit1.SelectAll();

            // When both values are positive, the gain just entered is reset to "0" and focus
            // returns to it. For example, loss 200 and gain 300 leaves gain "0" and loss 200. A
            // zero in either box passes.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }
        
        /// <summary>
        /// Leaving the loss box applies the same rule: the loss box, the one just left, is cleared.
        /// </summary>
        private void txt_lossself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtEdit1 = new TextEdit();
            txtEdit1 = (TextEdit)sender;
            txtEdit1.Text = txtEdit1.Text;
            txtEdit1.SelectAll();

            // Same test as in the gain handler, but here the loss box is the one reset to "0" and
            // refocused.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();
            }

            if (SetValue(txt_gainself_cy.Text.ToString()) > 0 && SetValue(txt_lossself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();
            }
        }
        /// <summary>
        /// Applies the gain-versus-loss rule to the spouse's boxes. Unlike the taxpayer's handlers,
        /// it leaves the text selection as it is.
        /// </summary>
        private void txt_gainspouse_cy_Properties_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            // If both spouse values are positive, the spouse gain is reset to "0" and refocused,
            // so the loss entered earlier is kept.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }

        /// <summary>
        /// Mirror of the spouse gain handler: on conflict, the spouse loss box is cleared instead.
        /// </summary>
        private void txt_lossspouse_cy_Properties_Leave(object sender, EventArgs e)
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
        /// Any change to either foreign-life box for the taxpayer marks the form changed. Each box
        /// of the pair is also passed to SetValue when it is non-empty.
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;

            // The length checks skip the SetValue call for a box left empty.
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
        /// Same as the handler above. Editing the second box runs the identical pair of calls, so
        /// both boxes are handled alike whichever one changed.
        /// </summary>
        private void txt_foreignlifebself_cy_TextChanged(object sender, EventArgs e)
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
        /// Spouse version of the foreign-life pair: it sets boolChange and passes each non-empty
        /// spouse box to SetValue.
        /// </summary>
        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, EventArgs e)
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
        /// Editing the spouse's second box runs the same calls as editing the first.
        /// </summary>
        private void txt_foreignlifebspouse_cy_TextChanged(object sender, EventArgs e)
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

    }
}
