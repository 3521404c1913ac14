/*
 * Loads a capital gains record from the data layer into this form and writes the form's record
 * back. GetData fetches the current-year record into the shared objCapitalGains field and copies
 * its values into the "_cy" controls. GetPrevYearData replaces that same field with the prior-year
 * record and fills the "_ly" controls, so whichever of the two ran last decides which object
 * SaveData works on. SaveData acts only while boolChange is true. It runs SetData and validateCPO,
 * stops if ValidateAll is true, and otherwise stamps the client and year IDs from BriteRel, saves,
 * and clears the flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmCapitalGains2012 : frm_Master
    {
         #region CY Data and Methods

        /// <summary>
        /// Loads the current-year record for BriteRel.ClientID and PTaxYearID and fills the
        /// "_cy" boxes, the yes/no check boxes and the disposal date boxes. Every amount and count
        /// format here ends in a 0 placeholder, so zero shows as "0", never blank.
        /// </summary>
        public void GetData()
        {
            // The record is chosen by client ID and the current tax-year ID, and the connection
            // string and tax year are passed through. The returned object replaces whatever
            // objCapitalGains held, and every line below reads from it, so a null return would
            // fail at the first property access.
            objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(
                BriteRel.ClientID,
                BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

            // In a custom format, a "," between digit placeholders turns on the current culture's
            // group separator, so 1234567 shows as "1,234,567". There is no decimal placeholder,
            // so a fractional part is rounded off in the display, and a negative value shows with
            // a leading minus sign.
            txt_agriaggconsid_cy.Text = objCapitalGains.agriaggconsid.ToString(
                "#,###,###,##0").ToString();
            // Count boxes use "####0", which has no grouping, so 12345 shows as "12345" rather
            // than "12,345".
            txt_agricultural_cy.Text = objCapitalGains.agricultural.ToString(
                "####0").ToString();
            // Acreage keeps up to three decimals and drops trailing zeros. 12.5 shows as "12.5",
            // 3.14159 as "3.142", and 7 as "7" with no decimal point.
            txt_agriculturalacreage_cy.Text = objCapitalGains.agriculturalacreage.ToString(
                "#######0.###").ToString();
            // Self and spouse amounts are held in separate fields and boxes throughout, and each
            // pair is formatted the same way.
            txt_amountconsiderationself_cy.Text = objCapitalGains.amountconsiderationself.ToString(
                "#,###,###,##0").ToString();
            txt_amountconsiderationspouse_cy.Text = objCapitalGains.amountconsiderationspouse.ToString(
                "#,###,###,##0").ToString();
            txt_chargeablegainspouse_cy.Text = objCapitalGains.chargeablegainspouse.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainahighrtself_cy.Text = objCapitalGains.chargegainahighrtself.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainahighrtspouse_cy.Text = objCapitalGains.chargegainahighrtspouse.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainalowrtself_cy.Text = objCapitalGains.chargegainalowrtself.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainalowrtspouse_cy.Text = objCapitalGains.chargegainalowrtspouse.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainbhighrtself_cy.Text = objCapitalGains.chargegainbhighrtself.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainbhighrtspouse_cy.Text = objCapitalGains.chargegainbhighrtspouse.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainblowrtself_cy.Text = objCapitalGains.chargegainblowrtself.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainblowrtspouse_cy.Text = objCapitalGains.chargegainblowrtspouse.ToString(
                "#,###,###,##0").ToString();
            // This count is paired with its aggregate consideration below it: the count uses the
            // ungrouped format and the amount uses the grouped one.
            txt_commercial_cy.Text = objCapitalGains.commercial.ToString(
                "####0").ToString();
            txt_commercialaggconsid_cy.Text = objCapitalGains.commercialaggconsid.ToString(
                "#,###,###,##0").ToString();
            txt_devaggconsid_cy.Text = objCapitalGains.devaggconsid.ToString(
                "#,###,###,##0").ToString();
            txt_developmentland_cy.Text = objCapitalGains.developmentland.ToString(
                "####0").ToString();
            txt_developmentlandacreage_cy.Text = objCapitalGains.developmentlandacreage.ToString(
                "#######0.###").ToString();

            // The stored value is trimmed and upper-cased before the comparison, so " yes", "Yes"
            // and "YES" all tick the box. Any other text, including "Y", "TRUE" or an empty
            // string, leaves it clear.
            if (objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
            {
                // Both branches assign Checked, so a box ticked by an earlier load is cleared when
                // the newly fetched record does not say YES.
                chk_disposalconnectpartiesself.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesself.Checked = false;
            }
            // The spouse box follows the same trimmed, case-insensitive YES test, independently of
            // the self box.
            if (objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper()=="YES")
            {
                chk_disposalconnectpartiesspouse.Checked = true;
            }
            else
            {
                chk_disposalconnectpartiesspouse.Checked = false;
            }
            
            // The amount boxes resume here with the same grouped, zero-showing format used above.
            txt_disposalsitechildself_cy.Text = objCapitalGains.disposalsitechildself.ToString(
                "#,###,###,##0").ToString();
            txt_disposalsitechildspouse_cy.Text = objCapitalGains.disposalsitechildspouse.ToString(
                "#,###,###,##0").ToString();
            txt_exemptionspouse_cy.Text = objCapitalGains.exemptionspouse.ToString(
                "#,###,###,##0").ToString();
            txt_foreignlife_cy.Text = objCapitalGains.foreignlife.ToString(
                "####0").ToString();
            txt_foreignlifeaggconsid_cy.Text = objCapitalGains.foreignlifeaggconsid.ToString(
                "#,###,###,##0").ToString();
            txt_foreignlifeaself_cy.Text = objCapitalGains.foreignlifeaself.ToString(
                "#,###,###,##0").ToString();
            txt_foreignlifeaspouse_cy.Text = objCapitalGains.foreignlifeaspouse.ToString(
                "#,###,###,##0").ToString();
            txt_foreignlifebself_cy.Text = objCapitalGains.foreignlifebself.ToString(
                "#,###,###,##0").ToString();
            txt_foreignlifebspouse_cy.Text = objCapitalGains.foreignlifebspouse.ToString(
                "#,###,###,##0").ToString();
            // Only the spouse value of foreignlifehighrt is loaded at this point; the self value
            // fills txt_foreignlifehighrt_cy further down.
            txt_foreignlifehighrtspouse_cy.Text = objCapitalGains.foreignlifehighrtspouse.ToString(
                "#,###,###,##0").ToString();
            txt_gainspouse_cy.Text = objCapitalGains.gainspouse.ToString(
                "#,###,###,##0").ToString();
            txt_losscarriedforwardspouse_cy.Text = objCapitalGains.losscarriedforwardspouse.ToString(
                "#,###,###,##0").ToString();
            txt_lossforwardspouse_cy.Text = objCapitalGains.lossforwardspouse.ToString(
                "#,###,###,##0").ToString();
            txt_lossspouse_cy.Text = objCapitalGains.lossspouse.ToString(
                "#,###,###,##0").ToString();
           
            // The same YES test as above, applied to a different self/spouse pair of stored
            // values.
            if (objCapitalGains.mktacqself.ToString().Trim().ToUpper() == "YES")
            {
                chk_mktacqself.Checked = true;
            }
            else
            {
                chk_mktacqself.Checked = false;
            }
            if (objCapitalGains.mktacqspouse.ToString().Trim().ToUpper()=="YES")
            {
                chk_mktacqspouse.Checked = true;
            }
            else
            {
                chk_mktacqspouse.Checked = false;
            }
            
            // This count and aggregate pair follows the same layout as the other categories: an
            // ungrouped count and a grouped amount.
            txt_offshorefundshighrt_cy.Text = objCapitalGains.offshorefundshighrt.ToString(
                "####0").ToString();
            txt_offshorefundshighrtaggconsid_cy.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString(
                "#,###,###,##0").ToString();

            // The same YES test again. Each of the six check boxes in this method is set from its
            // own stored value.
            if (objCapitalGains.orgacqself.ToString().Trim().ToUpper() == "YES")
            {
                chk_orgacqself.Checked = true;
            }
            else
            {
                chk_orgacqself.Checked = false;
            }
            if (objCapitalGains.orgacqspouse.ToString().Trim().ToUpper() == "YES")
            {
                chk_orgacqspouse.Checked = true;
            }
            else
            {
                chk_orgacqspouse.Checked = false;
            }
            
            // otherassets is a count like residential and commercial, so it shares the ungrouped
            // "####0" format.
            txt_otherassets_cy.Text = objCapitalGains.otherassets.ToString(
                "####0").ToString();
            txt_otherassetsaggconsid_cy.Text = objCapitalGains.otherassetsaggconsid.ToString(
                "#,###,###,##0").ToString();
            // Free-text fields are assigned as stored, with no formatting, trimming or zero
            // handling.
            medit_otherspecify_cy.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_cy.Text = objCapitalGains.otherspecifyspouse;
            txt_previousgainsrolledoverspouse_cy.Text = objCapitalGains.previousgainsrolledoverspouse.ToString(
                "#,###,###,##0").ToString();
            txt_residential_cy.Text = objCapitalGains.residential.ToString(
                "####0").ToString();
            txt_residentialaggconsid_cy.Text = objCapitalGains.residentialaggconsid.ToString(
                "#,###,###,##0").ToString();
            txt_residentreliefamount_cy.Text = objCapitalGains.residentreliefamount.ToString(
                "#,###,###,##0").ToString();
             // This box takes its value from the record field residentreliefspouse; the field's
             // name does not end in "amount" the way the box's name does.
             txt_residentreliefamountspouse_cy.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();
            // Family and other retirement relief each have self and spouse fields, and all four
            // use the grouped, zero-showing format.
            txt_retirementrelieffamilyamount_cy.Text = objCapitalGains.retirementrelieffamilyamount.ToString(
                "#,###,###,##0").ToString();
            txt_retirementrelieffamilyamountspouse_cy.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString(
                "#,###,###,##0").ToString();
            txt_retirementreliefotheramount_cy.Text = objCapitalGains.retirementreliefotheramount.ToString(
                "#,###,###,##0").ToString();
            txt_retirementreliefotheramountspouse_cy.Text = objCapitalGains.retirementreliefotheramountspouse.ToString(
                "#,###,###,##0").ToString();
          
            txt_sharesexchanged_cy.Text = objCapitalGains.sharesexchanged.ToString(
                "####0").ToString();
            txt_sharesexchangedaggconsid_cy.Text = objCapitalGains.sharesexchangedaggconsid.ToString(
                "#,###,###,##0").ToString();
            txt_sharesquotedaggconsid_cy.Text = objCapitalGains.sharesquotedaggconsid.ToString(
                "#,###,###,##0").ToString();
            txt_sharesunquotedaggconsid_cy.Text = objCapitalGains.sharesunquotedaggconsid.ToString(
                "#,###,###,##0").ToString();
            // totalconsid is read from the record and shown as stored; nothing in this method adds
            // up the individual consideration boxes to produce it.
            txt_totalconsid_cy.Text = objCapitalGains.totalconsid.ToString(
                "#,###,###,##0").ToString();
            txt_chargeablegainself_cy.Text = objCapitalGains.chargeablegainself.ToString(
                "#,###,###,##0").ToString();
            txt_exemptionself_cy.Text = objCapitalGains.exemptionself.ToString(
                "#,###,###,##0").ToString();
            txt_foreignlifehighrt_cy.Text = objCapitalGains.foreignlifehighrt.ToString(
                "#,###,###,##0").ToString();
            txt_gainself_cy.Text = objCapitalGains.gainself.ToString(
                "#,###,###,##0").ToString();
            txt_losscarriedforwardself_cy.Text = objCapitalGains.losscarriedforwardself.ToString(
                "#,###,###,##0").ToString();
            txt_lossforwardself_cy.Text = objCapitalGains.lossforwardself.ToString(
                "#,###,###,##0").ToString();
            txt_lossself_cy.Text = objCapitalGains.lossself.ToString(
                "#,###,###,##0").ToString();
            txt_previousgainsrolledoverself_cy.Text = objCapitalGains.previousgainsrolledoverself.ToString(
                "#,###,###,##0").ToString();
            txt_venturefuncapaggconsid_cy.Text = objCapitalGains.venturefuncapaggconsid.ToString(
                "#,###,###,##0").ToString();
            // The mid-rate fields follow the same naming and formatting as the low- and high-rate
            // charge boxes above.
            txt_chargegainamidrtself_cy.Text = objCapitalGains.chargegainamidrtself.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainamidrtspouse_cy.Text = objCapitalGains.chargegainamidrtspouse.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainbmidrtself_cy.Text = objCapitalGains.chargegainbmidrtself.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainbmidrtspouse_cy.Text = objCapitalGains.chargegainbmidrtspouse.ToString(
                "#,###,###,##0").ToString();
            // The record has both chargegainbmidrt and chargegainbmediumrt fields, and each fills
            // its own pair of boxes.
            txt_chargegainbmediumrtself_cy.Text = objCapitalGains.chargegainbmediumrtself.ToString(
                "#,###,###,##0").ToString();
            txt_chargegainbmediumrtspouse_cy.Text = objCapitalGains.chargegainbmediumrtspouse.ToString(
                "#,###,###,##0").ToString();
            // These eight charge boxes use the same zero-showing amount format and are each paired
            // with a disposal date box filled below.
            txt_chargeacpoself_cy.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_cy.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_cy.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_cy.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_cy.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_cy.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_cy.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_cy.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();

            // Convert.ToDateTime(null) returns DateTime.MinValue, so this test treats a date still
            // at that default as not entered and blanks the box instead of showing the minimum
            // date. For a set date, .Date drops the time of day and ToShortDateString uses the
            // current culture's short date pattern.
            if (objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalself_cy.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                // Clearing the box explicitly keeps a date from an earlier load from staying on
                // screen when this record has none.
                dt_chargeacpodatedisposalself_cy.Text = "";
            }
            // The spouse date uses the same MinValue test, so a self date and a spouse date can
            // each be blank independently.
            if (objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalspouse_cy.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalspouse_cy.Text = "";
            }
            // The second group of disposal dates repeats the MinValue test for both self and
            // spouse.
            if (objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalself_cy.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalself_cy.Text = "";
            }
            if (objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalspouse_cy.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalspouse_cy.Text = "";
            }

        }

        #endregion

        #region Last Year Data and Methods

        /// <summary>
        /// objCapitalGains must already refer to an object, because InitDatabaseField is called on
        /// it before anything is fetched. If the field is null, this method throws a
        /// NullReferenceException at its first line.
        /// </summary>
        public void GetPrevYearData()
        {
            // This call acts on the object the field holds at this moment, not on the prior-year
            // record fetched next.
            objCapitalGains.InitDatabaseField();

            // Uses LastYrPTaxYearID in place of PTaxYearID, with the same client ID, connection
            // string and tax year. The result overwrites objCapitalGains, so after this line the
            // current-year object loaded by GetData is no longer held in the field.
            objCapitalGains = objCapitalGainsDBL.FetchPrevYearRecord(
                BriteRel.ClientID,
                BriteRel.LastYrPTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);
            // Last-year formats use only "#" placeholders, so a zero value formats as an empty
            // string and the box is left blank, while 1234567 still shows as "1,234,567".
            txt_agriaggconsid_ly.Text = objCapitalGains.agriaggconsid.ToString(
                "#,###,###,###").ToString();
            // With "#####", 0 gives "" and 42 gives "42".
            txt_agricultural_ly.Text = objCapitalGains.agricultural.ToString(
                "#####").ToString();
            // With "########.###", 0 gives "" and 0.5 gives ".5", because there is no zero
            // placeholder before the decimal point; 12.25 gives "12.25".
            txt_agriculturalacreage_ly.Text = objCapitalGains.agriculturalacreage.ToString(
                "########.###").ToString();
            txt_amountconsiderationself_ly.Text = objCapitalGains.amountconsiderationself.ToString(
                "#,###,###,###").ToString();
            txt_amountconsiderationspouse_ly.Text = objCapitalGains.amountconsiderationspouse.ToString(
                "#,###,###,###").ToString();
            txt_chargeablegainspouse_ly.Text = objCapitalGains.chargeablegainspouse.ToString(
                "#,###,###,###").ToString();
            txt_chargegainahighrtself_ly.Text = objCapitalGains.chargegainahighrtself.ToString(
                "#,###,###,###").ToString();
            txt_chargegainahighrtspouse_ly.Text = objCapitalGains.chargegainahighrtspouse.ToString(
                "#,###,###,###").ToString();
            txt_chargegainalowrtself_ly.Text = objCapitalGains.chargegainalowrtself.ToString(
                "#,###,###,###").ToString();
            txt_chargegainalowrtspouse_ly.Text = objCapitalGains.chargegainalowrtspouse.ToString(
                "#,###,###,###").ToString();
            txt_chargegainbhighrtself_ly.Text = objCapitalGains.chargegainbhighrtself.ToString(
                "#,###,###,###").ToString();
            txt_chargegainbhighrtspouse_ly.Text = objCapitalGains.chargegainbhighrtspouse.ToString(
                "#,###,###,###").ToString();
            txt_chargegainblowrtself_ly.Text = objCapitalGains.chargegainblowrtself.ToString(
                "#,###,###,###").ToString();
            txt_chargegainblowrtspouse_ly.Text = objCapitalGains.chargegainblowrtspouse.ToString(
                "#,###,###,###").ToString();
            txt_commercial_ly.Text = objCapitalGains.commercial.ToString(
                "#####").ToString();
            txt_commercialaggconsid_ly.Text = objCapitalGains.commercialaggconsid.ToString(
                "#,###,###,###").ToString();
            txt_devaggconsid_ly.Text = objCapitalGains.devaggconsid.ToString(
                "#,###,###,###").ToString();
            txt_developmentland_ly.Text = objCapitalGains.developmentland.ToString(
                "#####").ToString();
            txt_developmentlandacreage_ly.Text = objCapitalGains.developmentlandacreage.ToString(
                "########.###").ToString();
           
            // No check boxes are filled for last year; the yes/no values in the prior-year record
            // are not read anywhere in this method.
            txt_disposalsitechildself_ly.Text = objCapitalGains.disposalsitechildself.ToString(
                "#,###,###,###").ToString();
            txt_disposalsitechildspouse_ly.Text = objCapitalGains.disposalsitechildspouse.ToString(
                "#,###,###,###").ToString();
            txt_exemptionspouse_ly.Text = objCapitalGains.exemptionspouse.ToString(
                "#,###,###,###").ToString();
            txt_foreignlife_ly.Text = objCapitalGains.foreignlife.ToString(
                "#####").ToString();
            txt_foreignlifeaggconsid_ly.Text = objCapitalGains.foreignlifeaggconsid.ToString(
                "#,###,###,###").ToString();
            txt_foreignlifeaself_ly.Text = objCapitalGains.foreignlifeaself.ToString(
                "#,###,###,###").ToString();
            txt_foreignlifeaspouse_ly.Text = objCapitalGains.foreignlifeaspouse.ToString(
                "#,###,###,###").ToString();
            txt_foreignlifebself_ly.Text = objCapitalGains.foreignlifebself.ToString(
                "#,###,###,###").ToString();
            txt_foreignlifebspouse_ly.Text = objCapitalGains.foreignlifebspouse.ToString(
                "#,###,###,###").ToString();
            txt_foreignlifehighrtspouse_ly.Text = objCapitalGains.foreignlifehighrtspouse.ToString(
                "#,###,###,###").ToString();
            txt_gainspouse_ly.Text = objCapitalGains.gainspouse.ToString(
                "#,###,###,###").ToString();
            txt_losscarriedforwardspouse_ly.Text = objCapitalGains.losscarriedforwardspouse.ToString(
                "#,###,###,###").ToString();
            txt_lossforwardspouse_ly.Text = objCapitalGains.lossforwardspouse.ToString(
                "#,###,###,###").ToString();
            txt_lossspouse_ly.Text = objCapitalGains.lossspouse.ToString(
                "#,###,###,###").ToString();
           
            // As in GetData, the count and its aggregate consideration are formatted differently,
            // but here both leave the box blank for zero.
            txt_offshorefundshighrt_ly.Text = objCapitalGains.offshorefundshighrt.ToString(
                "#####").ToString();
            txt_offshorefundshighrtaggconsid_ly.Text = objCapitalGains.offshorefundshighrtaggconsid.ToString(
                "#,###,###,###").ToString();
            
            txt_otherassets_ly.Text = objCapitalGains.otherassets.ToString(
                "#####").ToString();
            txt_otherassetsaggconsid_ly.Text = objCapitalGains.otherassetsaggconsid.ToString(
                "#,###,###,###").ToString();
        
            txt_previousgainsrolledoverspouse_ly.Text = objCapitalGains.previousgainsrolledoverspouse.ToString(
                "#,###,###,###").ToString();
            txt_residential_ly.Text = objCapitalGains.residential.ToString(
                "#####").ToString();
            txt_residentialaggconsid_ly.Text = objCapitalGains.residentialaggconsid.ToString(
                "#,###,###,###").ToString();
            txt_residentreliefamount_ly.Text = objCapitalGains.residentreliefamount.ToString(
                "#,###,###,###").ToString();
            // As in GetData, this spouse box reads the field residentreliefspouse, with the
            // blank-for-zero last-year format.
            txt_residentreliefamountspouse_ly.Text = objCapitalGains.residentreliefspouse.ToString("#,###,###,###").ToString();
            txt_retirementrelieffamilyamount_ly.Text = objCapitalGains.retirementrelieffamilyamount.ToString(
                "#,###,###,###").ToString();
            txt_retirementrelieffamilyamountspouse_ly.Text = objCapitalGains.retirementrelieffamilyamountspouse.ToString(
                "#,###,###,###").ToString();
            txt_retirementreliefotheramount_ly.Text = objCapitalGains.retirementreliefotheramount.ToString(
                "#,###,###,###").ToString();
            txt_retirementreliefotheramountspouse_ly.Text = objCapitalGains.retirementreliefotheramountspouse.ToString(
                "#,###,###,###").ToString();
           
            txt_sharesexchanged_ly.Text = objCapitalGains.sharesexchanged.ToString(
                "#####").ToString();
            txt_sharesexchangedaggconsid_ly.Text = objCapitalGains.sharesexchangedaggconsid.ToString(
                "#,###,###,###").ToString();
            txt_sharesquotedaggconsid_ly.Text = objCapitalGains.sharesquotedaggconsid.ToString(
                "#,###,###,###").ToString();
            txt_sharesunquotedaggconsid_ly.Text = objCapitalGains.sharesunquotedaggconsid.ToString(
                "#,###,###,###").ToString();
            // As for the current year, the total is displayed as stored rather than summed from
            // the boxes above.
            txt_totalconsid_ly.Text = objCapitalGains.totalconsid.ToString(
                "#,###,###,###").ToString();
            txt_chargeablegainself_ly.Text = objCapitalGains.chargeablegainself.ToString(
                "#,###,###,###").ToString();
            txt_exemptionself_ly.Text = objCapitalGains.exemptionself.ToString(
                "#,###,###,###").ToString();
            txt_foreignlifehighrt_ly.Text = objCapitalGains.foreignlifehighrt.ToString(
                "#,###,###,###").ToString();
            txt_gainself_ly.Text = objCapitalGains.gainself.ToString(
                "#,###,###,###").ToString();
            txt_losscarriedforwardself_ly.Text = objCapitalGains.losscarriedforwardself.ToString(
                "#,###,###,###").ToString();
            txt_lossforwardself_ly.Text = objCapitalGains.lossforwardself.ToString(
                "#,###,###,###").ToString();
            txt_lossself_ly.Text = objCapitalGains.lossself.ToString(
                "#,###,###,###").ToString();
            txt_previousgainsrolledoverself_ly.Text = objCapitalGains.previousgainsrolledoverself.ToString(
                "#,###,###,###").ToString();
            // The free text is assigned unformatted. The self box is named medit_otherspecifyly,
            // while the spouse box uses "_ly".
            medit_otherspecifyly.Text = objCapitalGains.otherspecify;
            medit_otherspecifyspouse_ly.Text = objCapitalGains.otherspecifyspouse;
            txt_venturefuncapaggconsid_ly.Text = objCapitalGains.venturefuncapaggconsid.ToString(
                "#,###,###,###").ToString();
            // The mid-rate last-year boxes also use the all-"#" format, so zero leaves them blank.
            txt_chargegainamidrtself_ly.Text = objCapitalGains.chargegainamidrtself.ToString(
                "#,###,###,###").ToString();
            txt_chargegainamidrtspouse_ly.Text = objCapitalGains.chargegainamidrtspouse.ToString(
                "#,###,###,###").ToString();
            txt_chargegainbmidrtself_ly.Text = objCapitalGains.chargegainbmidrtself.ToString(
                "#,###,###,###").ToString();
            txt_chargegainbmidrtspouse_ly.Text = objCapitalGains.chargegainbmidrtspouse.ToString(
                "#,###,###,###").ToString();

            // Unlike the other last-year amounts, these eight use "##0", so zero shows here as "0"
            // rather than as a blank box.
            txt_chargeacpoself_ly.Text = objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
            txt_chargeacpospouse_ly.Text = objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
            txt_chargearezoneself_ly.Text = objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
            txt_chargearezonespouse_ly.Text = objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
            txt_chargebcpoself_ly.Text = objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
            txt_chargebcpospouse_ly.Text = objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
            txt_chargebrezoneself_ly.Text = objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
            txt_chargebrezonespouse_ly.Text = objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();
            // The same DateTime.MinValue test as in GetData, written with the fully qualified
            // System.Convert name.
            if (objCapitalGains.chargeacpodatedisposalself != System.Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalself_ly.Text = objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalself_ly.Text = "";
            }
            // The spouse date for last year uses the same MinValue test and clears the box when no
            // date is stored.
            if (objCapitalGains.chargeacpodatedisposalspouse != System.Convert.ToDateTime(null))
            {
                dt_chargeacpodatedisposalspouse_ly.Text = objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargeacpodatedisposalspouse_ly.Text = "";
            }
            // The second group of last-year dates repeats the test, so all four date boxes are
            // either filled or explicitly cleared.
            if (objCapitalGains.chargebcpodatedisposalself != System.Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalself_ly.Text = objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalself_ly.Text = "";
            }
            if (objCapitalGains.chargebcpodatedisposalspouse != System.Convert.ToDateTime(null))
            {
                dt_chargebcpodatedisposalspouse_ly.Text = objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
            }
            else
            {
                dt_chargebcpodatedisposalspouse_ly.Text = "";
            }

            // InitDatabaseField runs again, now on the prior-year object, after all its values
            // have been copied to the controls, so the boxes keep the fetched text whatever this
            // call changes.
            objCapitalGains.InitDatabaseField();
        }

        #endregion

        /// <summary>
        /// Does nothing unless boolChange is true. The order is fixed: SetData runs, then
        /// validateCPO, then ValidateAll is read, and only then is the record saved. Each attempt
        /// repeats the whole sequence, including SetData.
        /// </summary>
        public void SaveData()
        {
            if (boolChange)
            {
                this.SetData();
                
                // validateCPO runs on every attempted save, after SetData and before ValidateAll
                // is checked.
                this.validateCPO();

                // A true ValidateAll stops the save: nothing is written and boolChange is not
                // reset, so the next SaveData call tries again.
                if (this.ValidateAll)
                {
                    return;
                }

                // These IDs are taken from BriteRel on every save and stamped on whatever
                // object objCapitalGains holds at this point. After GetPrevYearData, that field
                // refers to the object fetched for the prior year.
                objCapitalGains.ClientID = BriteRel.ClientID;
                objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
           
                // Saves the stamped object with the current tax year and connection string. If
                // this call throws, the reset below is skipped and boolChange stays true.
                objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains,
                    BriteRel.TaxYear,
                    BriteRel.ConnectionString);

                // The flag is cleared only after the save call returns, so further SaveData calls
                // do nothing until boolChange is set to true again.
                boolChange = false;
            }
        }

        /// <summary>
        /// Any run of this handler, whether from typing or from code that assigns the box's Text,
        /// marks the form as changed, and that flag is what lets SaveData proceed.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
    }
}
