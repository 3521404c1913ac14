/*
 * Fills the capital gains form's controls from two stored records for the client and tax year held
 * in BriteRel: the main capital gains record and a separate taxation record selected by the
 * caller's taxation number. Numeric amounts become display text through fixed custom format
 * strings. Stored YES/other flags become checkbox ticks or radio-group choices, and a zero year or
 * an unset date becomes an empty box. Most values come from the main record, with the taxation
 * record's fields read in the middle, before the remaining main-record fields. Loading ends by
 * calling FillConnectedPerson once every control above has been set.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PT_BusinessLayer;
namespace Personal_TAX
{
  public partial class frmCapitalGains2021 : frm_Master
  {
    /// <summary>
    /// Reads and displays without saving anything. intTaxation goes only to the second fetch, so it
    /// picks which taxation record supplies the country, gain and foreign tax relief boxes, while
    /// the main capital gains record is chosen by the BriteRel values alone. Calling it again
    /// reloads every control it touches, except the two elections checkboxes when the tax year is
    /// 2014 or earlier.
    /// </summary>
    public void GetData(int intTaxation)
    {
      // The reset runs on whatever object the field holds at this moment. The statement after it
      // replaces the field with the object the fetch returns, so every value shown below comes
      // from that returned record rather than from the reset.
      this.objCapitalGains.InitDatabaseField();
      // The record is keyed by client, tax-year id and tax year taken from BriteRel, so
      // those must already be set for the client being edited before the form loads.
      this.objCapitalGains = this.objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      // The pattern '#,###,###,##0' groups thousands, keeps no decimals and always prints at least
      // one digit, so 1234567 shows as 1,234,567 and 0 shows as 0 rather than an empty box. The
      // group separator comes from the current culture, and a value with a fraction is rounded to
      // a whole number in the text. Most amount boxes below use this same pattern.
      this.txt_agriaggconsid_cy.Text = this.objCapitalGains.agriaggconsid.ToString("#,###,###,##0").ToString();
      // '####0' prints a whole number with no thousands separator, so 12345 shows as 12345 and 0
      // as 0. This pattern is used for the boxes paired with each asset class's aggregate
      // consideration box, such as commercial, residential, development land and shares exchanged.
      this.txt_agricultural_cy.Text = this.objCapitalGains.agricultural.ToString("####0").ToString();
      // The acreage boxes keep exactly two decimals with no thousands separator, so 12.5 shows as
      // 12.50, 3 as 3.00 and 0 as 0.00. Only the agricultural and development land acreage fields
      // use this pattern.
      this.txt_agriculturalacreage_cy.Text = this.objCapitalGains.agriculturalacreage.ToString("#######0.00").ToString();
      // Self and spouse amounts are separate fields on the record, each copied into its own box.
      // Nothing here derives one from the other, so the two columns show exactly what is stored.
      this.txt_amountconsiderationself_cy.Text = this.objCapitalGains.amountconsiderationself.ToString("#,###,###,##0").ToString();
      this.txt_amountconsiderationspouse_cy.Text = this.objCapitalGains.amountconsiderationspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargeablegainspouse_cy.Text = this.objCapitalGains.chargeablegainspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargegainahighrtself_cy.Text = this.objCapitalGains.chargegainahighrtself.ToString("#,###,###,##0").ToString();
      this.txt_chargegainahighrtspouse_cy.Text = this.objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargegainalowrtself_cy.Text = this.objCapitalGains.chargegainalowrtself.ToString("#,###,###,##0").ToString();
      this.txt_chargegainalowrtspouse_cy.Text = this.objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargegainbhighrtself_cy.Text = this.objCapitalGains.chargegainbhighrtself.ToString("#,###,###,##0").ToString();
      this.txt_chargegainbhighrtspouse_cy.Text = this.objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargegainblowrtself_cy.Text = this.objCapitalGains.chargegainblowrtself.ToString("#,###,###,##0").ToString();
      this.txt_chargegainblowrtspouse_cy.Text = this.objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_commercial_cy.Text = this.objCapitalGains.commercial.ToString("####0").ToString();
      this.txt_commercialaggconsid_cy.Text = this.objCapitalGains.commercialaggconsid.ToString("#,###,###,##0").ToString();
      this.txt_devaggconsid_cy.Text = this.objCapitalGains.devaggconsid.ToString("#,###,###,##0").ToString();
      this.txt_developmentland_cy.Text = this.objCapitalGains.developmentland.ToString("####0").ToString();
      this.txt_developmentlandacreage_cy.Text = this.objCapitalGains.developmentlandacreage.ToString("#######0.00").ToString();
      // A flag ticks its checkbox only when its text, after trimming and upper-casing, equals YES,
      // so ' yes ' and 'Yes' both tick it. NO, an empty string or any other text leaves it
      // unticked. Both branches assign, so a tick left over from an earlier load is cleared.
      if (this.objCapitalGains.disposalconnectpartiesself.ToString().Trim().ToUpper() == "YES")
        this.chk_disposalconnectpartiesself.Checked = true;
      else
        this.chk_disposalconnectpartiesself.Checked = false;
      if (this.objCapitalGains.disposalconnectpartiesspouse.ToString().Trim().ToUpper() == "YES")
        this.chk_disposalconnectpartiesspouse.Checked = true;
      else
        this.chk_disposalconnectpartiesspouse.Checked = false;
      this.txt_disposalsitechildself_cy.Text = this.objCapitalGains.disposalsitechildself.ToString("#,###,###,##0").ToString();
      this.txt_disposalsitechildspouse_cy.Text = this.objCapitalGains.disposalsitechildspouse.ToString("#,###,###,##0").ToString();
      this.txt_exemptionspouse_cy.Text = this.objCapitalGains.exemptionspouse.ToString("#,###,###,##0").ToString();
      this.txt_foreignlife_cy.Text = this.objCapitalGains.foreignlife.ToString("####0").ToString();
      this.txt_foreignlifeaggconsid_cy.Text = this.objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,##0").ToString();
      this.txt_foreignlifeaself_cy.Text = this.objCapitalGains.foreignlifeaself.ToString("#,###,###,##0").ToString();
      this.txt_foreignlifeaspouse_cy.Text = this.objCapitalGains.foreignlifeaspouse.ToString("#,###,###,##0").ToString();
      this.txt_foreignlifebself_cy.Text = this.objCapitalGains.foreignlifebself.ToString("#,###,###,##0").ToString();
      this.txt_foreignlifebspouse_cy.Text = this.objCapitalGains.foreignlifebspouse.ToString("#,###,###,##0").ToString();
      this.txt_foreignlifehighrtspouse_cy.Text = this.objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_gainspouse_cy.Text = this.objCapitalGains.gainspouse.ToString("#,###,###,##0").ToString();
      this.txt_losscarriedforwardspouse_cy.Text = this.objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,##0").ToString();
      this.txt_lossforwardspouse_cy.Text = this.objCapitalGains.lossforwardspouse.ToString("#,###,###,##0").ToString();
      this.txt_lossspouse_cy.Text = this.objCapitalGains.lossspouse.ToString("#,###,###,##0").ToString();
      if (this.objCapitalGains.mktacqself.ToString().Trim().ToUpper() == "YES")
        this.chk_mktacqself.Checked = true;
      else
        this.chk_mktacqself.Checked = false;
      if (this.objCapitalGains.mktacqspouse.ToString().Trim().ToUpper() == "YES")
        this.chk_mktacqspouse.Checked = true;
      else
        this.chk_mktacqspouse.Checked = false;
      this.txt_offshorefundshighrt_cy.Text = this.objCapitalGains.offshorefundshighrt.ToString("####0").ToString();
      this.txt_offshorefundshighrtaggconsid_cy.Text = this.objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,##0").ToString();
      if (this.objCapitalGains.orgacqself.ToString().Trim().ToUpper() == "YES")
        this.chk_orgacqself.Checked = true;
      else
        this.chk_orgacqself.Checked = false;
      if (this.objCapitalGains.orgacqspouse.ToString().Trim().ToUpper() == "YES")
        this.chk_orgacqspouse.Checked = true;
      else
        this.chk_orgacqspouse.Checked = false;
      this.txt_otherassets_cy.Text = this.objCapitalGains.otherassets.ToString("####0").ToString();
      this.txt_otherassetsaggconsid_cy.Text = this.objCapitalGains.otherassetsaggconsid.ToString("#,###,###,##0").ToString();
      // The two free-text notes go into the memo boxes exactly as stored, with no trimming and no
      // formatting.
      this.medit_otherspecify_cy.Text = this.objCapitalGains.otherspecify;
      this.medit_otherspecifyspouse_cy.Text = this.objCapitalGains.otherspecifyspouse;
      this.txt_previousgainsrolledoverspouse_cy.Text = this.objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,##0").ToString();
      this.txt_residential_cy.Text = this.objCapitalGains.residential.ToString("####0").ToString();
      this.txt_residentialaggconsid_cy.Text = this.objCapitalGains.residentialaggconsid.ToString("#,###,###,##0").ToString();
      this.txt_residentreliefamount_cy.Text = this.objCapitalGains.residentreliefamount.ToString("#,###,###,##0").ToString();
      // The spouse box here is filled from residentreliefspouse. The record field and the control
      // do not share a name, so searching by the control's name will not find the field.
      this.txt_residentreliefamountspouse_cy.Text = this.objCapitalGains.residentreliefspouse.ToString("#,###,###,##0").ToString();
      this.txt_retirementrelieffamilyamount_cy.Text = this.objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,##0").ToString();
      this.txt_retirementrelieffamilyamountspouse_cy.Text = this.objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,##0").ToString();
      this.txt_retirementreliefotheramount_cy.Text = this.objCapitalGains.retirementreliefotheramount.ToString("#,###,###,##0").ToString();
      this.txt_retirementreliefotheramountspouse_cy.Text = this.objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,##0").ToString();
      this.txt_sharesexchanged_cy.Text = this.objCapitalGains.sharesexchanged.ToString("####0").ToString();
      this.txt_sharesexchangedaggconsid_cy.Text = this.objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,##0").ToString();
      this.txt_sharesquotedaggconsid_cy.Text = this.objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,##0").ToString();
      this.txt_sharesunquotedaggconsid_cy.Text = this.objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,##0").ToString();
      // Total consideration is shown from its stored field, not summed from the per-class
      // aggregate boxes above. The form therefore displays whatever total the record holds.
      this.txt_totalconsid_cy.Text = this.objCapitalGains.totalconsid.ToString("#,###,###,##0").ToString();
      this.txt_chargeablegainself_cy.Text = this.objCapitalGains.chargeablegainself.ToString("#,###,###,##0").ToString();
      this.txt_exemptionself_cy.Text = this.objCapitalGains.exemptionself.ToString("#,###,###,##0").ToString();
      this.txt_foreignlifehighrt_cy.Text = this.objCapitalGains.foreignlifehighrt.ToString("#,###,###,##0").ToString();
      this.txt_gainself_cy.Text = this.objCapitalGains.gainself.ToString("#,###,###,##0").ToString();
      this.txt_losscarriedforwardself_cy.Text = this.objCapitalGains.losscarriedforwardself.ToString("#,###,###,##0").ToString();
      this.txt_lossforwardself_cy.Text = this.objCapitalGains.lossforwardself.ToString("#,###,###,##0").ToString();
      this.txt_lossself_cy.Text = this.objCapitalGains.lossself.ToString("#,###,###,##0").ToString();
      this.txt_previousgainsrolledoverself_cy.Text = this.objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,##0").ToString();
      this.txt_venturefuncapaggconsid_cy.Text = this.objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,##0").ToString();
      this.txt_chargegainamidrtself_cy.Text = this.objCapitalGains.chargegainamidrtself.ToString("#,###,###,##0").ToString();
      this.txt_chargegainamidrtspouse_cy.Text = this.objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargegainbmidrtself_cy.Text = this.objCapitalGains.chargegainbmidrtself.ToString("#,###,###,##0").ToString();
      this.txt_chargegainbmidrtspouse_cy.Text = this.objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargegainbmediumrtself_cy.Text = this.objCapitalGains.chargegainbmediumrtself.ToString("#,###,###,##0").ToString();
      this.txt_chargegainbmediumrtspouse_cy.Text = this.objCapitalGains.chargegainbmediumrtspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargeacpoself_cy.Text = this.objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
      this.txt_chargeacpospouse_cy.Text = this.objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();
      this.txt_chargearezoneself_cy.Text = this.objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
      this.txt_chargearezonespouse_cy.Text = this.objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();
      this.txt_chargebcpoself_cy.Text = this.objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
      this.txt_chargebcpospouse_cy.Text = this.objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();
      this.txt_chargebrezoneself_cy.Text = this.objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
      this.txt_chargebrezonespouse_cy.Text = this.objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();
      // Convert.ToDateTime(null) yields DateTime.MinValue, so that value marks a date that was
      // never set and gives an empty box. Any other date is cut to its date part and shown in the
      // current culture's short date pattern, so a time of day stored with it never appears.
      if (this.objCapitalGains.chargeacpodatedisposalself != Convert.ToDateTime(null))
        this.dt_chargeacpodatedisposalself_cy.Text = this.objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
      else
        this.dt_chargeacpodatedisposalself_cy.Text = "";
      // The remaining three disposal dates follow the same MinValue test, each filling its own
      // self or spouse box.
      if (this.objCapitalGains.chargeacpodatedisposalspouse != Convert.ToDateTime(null))
        this.dt_chargeacpodatedisposalspouse_cy.Text = this.objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
      else
        this.dt_chargeacpodatedisposalspouse_cy.Text = "";
      if (this.objCapitalGains.chargebcpodatedisposalself != Convert.ToDateTime(null))
        this.dt_chargebcpodatedisposalself_cy.Text = this.objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
      else
        this.dt_chargebcpodatedisposalself_cy.Text = "";
      if (this.objCapitalGains.chargebcpodatedisposalspouse != Convert.ToDateTime(null))
        this.dt_chargebcpodatedisposalspouse_cy.Text = this.objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
      else
        this.dt_chargebcpodatedisposalspouse_cy.Text = "";
      // The two elections checkboxes are set only for tax years after 2014. For 2014 or earlier
      // neither branch runs, so each keeps whatever checked state it already had, whether from the
      // designer or from an earlier load.
      if (BriteRel.TaxYear > 2014)
      {
        if (this.objCapitalGains.eleccgtself.ToString().Trim().ToUpper() == "YES")
          this.chk_eleccgtself.Checked = true;
        else
          this.chk_eleccgtself.Checked = false;
        if (this.objCapitalGains.eleccgtspouse.ToString().Trim().ToUpper() == "YES")
          this.chk_eleccgtspouse.Checked = true;
        else
          this.chk_eleccgtspouse.Checked = false;
      }
      // The business asset disposal amounts are read for every tax year, unlike the elections
      // checkboxes just above, which sit behind the year test.
      this.txt_chargeadisposalbusinessassetself_cy.Text = this.objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
      this.txt_chargeadisposalbusinessassetspouse_cy.Text = this.objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
      this.txt_chargebdisposalbusinessassetself_cy.Text = this.objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
      this.txt_chargebdisposalbusinessassetspouse_cy.Text = this.objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
      // The taxation record is fetched with the same BriteRel keys plus intTaxation. The freshly
      // constructed object is replaced by the fetch result on the next line, so the displayed
      // values come from the fetch.
      this.objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
      this.objCapitalGainsTaxation = this.objCapitalGainsTaxationDBL.FetchCapitalGainsRecord(intTaxation, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      // Country values get a plain ToString with no number pattern, so the boxes receive the
      // stored value's plain string form.
      this.txt_countryself_cy.Text = this.objCapitalGainsTaxation.countryself.ToString();
      this.txt_countryspouse_cy.Text = this.objCapitalGainsTaxation.countryspouse.ToString();
      // These gain and foreign tax relief amounts come from the taxation record, not the main
      // record, and use the same grouped whole-number pattern.
      this.txt_amountofgainself_cy.Text = this.objCapitalGainsTaxation.amountofgainself.ToString("#,###,###,##0").ToString();
      this.txt_amountofgainspouse_cy.Text = this.objCapitalGainsTaxation.amountofgainspouse.ToString("#,###,###,##0").ToString();
      this.txt_amountforeigntaxreliefself_cy.Text = this.objCapitalGainsTaxation.amountforeigntaxreliefself.ToString("#,###,###,##0").ToString();
      this.txt_amountforeigntaxreliefspouse_cy.Text = this.objCapitalGainsTaxation.amountforeigntaxreliefspouse.ToString("#,###,###,##0").ToString();
      // From here on, values come from the main capital gains record again. Both objects are
      // already loaded at this point, so reading them in this interleaved order changes nothing
      // about what is shown.
      this.txt_chargeablegainsyear_cy.Text = this.objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
      this.txt_chargeablegainsyearspouse_cy.Text = this.objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();
      this.txt_lossesinyear_cy.Text = this.objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
      this.txt_lossesinyearspouse_cy.Text = this.objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();
      this.txt_gainrelievedunders604a_cy.Text = this.objCapitalGains.gainrelievedunders604a.ToString("#,###,###,##0").ToString();
      this.txt_gainrelievedunders604aspouse_cy.Text = this.objCapitalGains.gainrelievedunders604aspouse.ToString("#,###,###,##0").ToString();
      // A claim year of 0 stands for none chosen and clears the combo text. Any other number is
      // written as its plain digits.
      if (this.objCapitalGains.yearOfClaimSelf == 0)
        this.cmb_yearOfClaimSelf_cy.Text = "";
      else
        this.cmb_yearOfClaimSelf_cy.Text = this.objCapitalGains.yearOfClaimSelf.ToString();
      if (this.objCapitalGains.yearOfClaimSpouse == 0)
        this.cmb_yearOfClaimSpouse_cy.Text = "";
      else
        this.cmb_yearOfClaimSpouse_cy.Text = this.objCapitalGains.yearOfClaimSpouse.ToString();
      // The qualifying land amounts from here down to the s604b lines are plain copies of stored
      // fields with the grouped pattern. No totals or net gains are calculated while loading, so
      // the net-of-relief boxes show the stored result.
      this.txt_considerationPaidWhenAcquiredSelf_cy.Text = this.objCapitalGains.considerationPaidWhenAcquiredSelf.ToString("#,###,###,##0").ToString();
      this.txt_considerationPaidWhenAcquiredSpouse_cy.Text = this.objCapitalGains.considerationPaidWhenAcquiredSpouse.ToString("#,###,###,##0").ToString();
      this.txt_considerationOnSaleSelf_cy.Text = this.objCapitalGains.considerationOnSaleSelf.ToString("#,###,###,##0").ToString();
      this.txt_considerationOnSaleSpouse_cy.Text = this.objCapitalGains.considerationOnSaleSpouse.ToString("#,###,###,##0").ToString();
      this.txt_considerationOtherQualifyingLandSelf_cy.Text = this.objCapitalGains.considerationOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
      this.txt_considerationOtherQualifyingLandSpouse_cy.Text = this.objCapitalGains.considerationOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
      this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf.ToString("#,###,###,##0").ToString();
      this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse.ToString("#,###,###,##0").ToString();
      this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
      this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Text = this.objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Text = this.objCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Text = this.objCapitalGains.incidentalCostsSaleQualifyingLandSelf.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Text = this.objCapitalGains.incidentalCostsSaleQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandSelf.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandSpouse.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Text = this.objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString("#,###,###,##0").ToString();
      this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Text = this.objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse.ToString("#,###,###,##0").ToString();
      this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Text = this.objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString("#,###,###,##0").ToString();
      this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Text = this.objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString("#,###,###,##0").ToString();
      // The self amount relieved under s604b is shown twice, in this box and the next, from the
      // same field. The two boxes do not feed each other, so changing the source field means
      // changing both lines.
      this.txt_gainRelievedUnderS604bSelf_cy.Text = this.objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
      this.txt_Amountgainrelievedunders604BSelf_cy.Text = this.objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
      // The spouse amount is likewise copied into two boxes from one field. Its field is spelled
      // gainRelievedUnders604bSpouse, with a lower-case s, unlike the self field.
      this.txt_gainRelievedUnders604bSpouse_cy.Text = this.objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
      this.txt_Amountgainrelievedunders604BSpouse_cy.Text = this.objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
      this.txt_chargeableGainNetOfS604bReliefSelf_cy.Text = this.objCapitalGains.chargeableGainNetOfS604bReliefSelf.ToString("#,###,###,##0").ToString();
      this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Text = this.objCapitalGains.chargeableGainNetOfS604bReliefSpouse.ToString("#,###,###,##0").ToString();
      // Radio groups take an index rather than a tick. YES selects index 1, and anything else,
      // including an empty value, selects index 0. This relies on the YES choice being the second
      // item in each group, so reordering a group's items would flip what is shown.
      if (this.objCapitalGains.transactionOccuredWithin24mPeriodSelf.ToString().Trim().ToUpper() == "YES")
        this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex = 1;
      else
        this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.SelectedIndex = 0;
      if (this.objCapitalGains.transactionOccuredWithin24mPeriodSpouse.ToString().Trim().ToUpper() == "YES")
        this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndex = 1;
      else
        this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.SelectedIndex = 0;
      if (this.objCapitalGains.farmRestructuringCertificateIssuedSelf.ToString().Trim().ToUpper() == "YES")
        this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex = 1;
      else
        this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.SelectedIndex = 0;
      if (this.objCapitalGains.farmRestructuringCertificateIssuedSpouse.ToString().Trim().ToUpper() == "YES")
        this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndex = 1;
      else
        this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.SelectedIndex = 0;
      // The certificate reference numbers are shown in their plain string form, with no pattern
      // applied.
      this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Text = this.objCapitalGains.farmRestructuringCertificateReferenceNumberSelf.ToString();
      this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Text = this.objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse.ToString();
      // These six fields use plain ToString instead of the grouped pattern. If a value is numeric,
      // it shows without thousands separators (1234567 as 1234567), and any fraction keeps its
      // digits, unlike the amount boxes above.
      this.txt_chargegainaentrepreviousself_cy.Text = this.objCapitalGains.chargegainaentrepreviousself.ToString();
      this.txt_chargegainaentrepreviousspouse_cy.Text = this.objCapitalGains.chargegainaentrepreviousspouse.ToString();
      this.txt_curlossprioryearcarriedfwself_cy.Text = this.objCapitalGains.curlossprioryearcarriedfwself.ToString();
      this.txt_curlossprioryearcarriedfwspouse_cy.Text = this.objCapitalGains.curlossprioryearcarriedfwspouse.ToString();
      this.txt_unusedlossprioryearcarriedfwself_cy.Text = this.objCapitalGains.unusedlossprioryearcarriedfwself.ToString();
      this.txt_unusedlossprioryearcarriedfwspouse_cy.Text = this.objCapitalGains.unusedlossprioryearcarriedfwspouse.ToString();
      // FillConnectedPerson is the final step of the load, running only after both records have
      // been fetched and every box above has been set.
      this.FillConnectedPerson();
    }
  }
}
