/*
 * Loads the client's capital gains record for the previous tax year and shows its values in the
 * form's controls whose names end in _ly. BriteRel supplies the client ID, the previous-year tax
 * year ID, the connection string and the current tax year, and
 * objCapitalGainsDBL.FetchPrevYearRecord uses them to return the record. The result replaces the
 * shared objCapitalGains field, and each value is then written to one control. Numbers go through
 * custom format strings, a date equal to DateTime.MinValue becomes a blank box, and yes/no text
 * becomes a radio-group index. InitDatabaseField runs on the object before the fetch and again
 * after every control is filled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RelateOnlineRegistrationV4;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
	public partial class frmCapitalGains2025 : frm_Master
	{
		/// <summary>
		/// Reads the previous-year data and fills the form in one pass, with no return value. On
		/// entry objCapitalGains must already refer to an object, because InitDatabaseField is
		/// called on it before the fetch. When the method ends, objCapitalGains holds the fetched
		/// record, not whatever record it held before. Any exception from the fetch or from a null
		/// value leaves the controls partly filled, because each control is set as soon as its
		/// value is read.
		/// </summary>
		public void GetPrevYearData()
		{			
			// This call acts on the instance held before the fetch. The next line reassigns the
			// field, so nothing later in this method reads the state this call leaves behind.
			objCapitalGains.InitDatabaseField();
			// Uses the previous-year tax year ID from BriteRel together with the current TaxYear.
			// The returned object becomes the one every assignment below reads from.
			this.objCapitalGains = this.objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			// In the custom pattern "#,###,###,###" every digit placeholder is optional and groups
			// are separated with the culture's group separator. A value of 1234567 shows as
			// "1,234,567", and any fractional part is rounded away. A value of zero shows as an
			// empty box, not "0".
			this.txt_agriaggconsid_ly.Text = this.objCapitalGains.agriaggconsid.ToString("#,###,###,###").ToString();
			// "#####" is used for counts and prints every integer digit it needs, so 123456 still
			// shows in full. A zero count again gives an empty string.
			this.txt_agricultural_ly.Text = this.objCapitalGains.agricultural.ToString("#####").ToString();
			// Acreage keeps up to three decimal places with no group separators. For example,
			// 12.34567 shows as "12.346", 0.25 shows as ".25" with no leading zero, and zero shows
			// as blank.
			this.txt_agriculturalacreage_ly.Text = this.objCapitalGains.agriculturalacreage.ToString("########.###").ToString();
			this.txt_amountconsiderationself_ly.Text = this.objCapitalGains.amountconsiderationself.ToString("#,###,###,###").ToString();
			this.txt_amountconsiderationspouse_ly.Text = this.objCapitalGains.amountconsiderationspouse.ToString("#,###,###,###").ToString();
			this.txt_chargeablegainspouse_ly.Text = this.objCapitalGains.chargeablegainspouse.ToString("#,###,###,###").ToString();
			this.txt_chargegainahighrtself_ly.Text = this.objCapitalGains.chargegainahighrtself.ToString("#,###,###,###").ToString();
			this.txt_chargegainahighrtspouse_ly.Text = this.objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,###").ToString();
			this.txt_chargegainalowrtself_ly.Text = this.objCapitalGains.chargegainalowrtself.ToString("#,###,###,###").ToString();
			this.txt_chargegainalowrtspouse_ly.Text = this.objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,###").ToString();
			this.txt_chargegainbhighrtself_ly.Text = this.objCapitalGains.chargegainbhighrtself.ToString("#,###,###,###").ToString();
			this.txt_chargegainbhighrtspouse_ly.Text = this.objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,###").ToString();
			this.txt_chargegainblowrtself_ly.Text = this.objCapitalGains.chargegainblowrtself.ToString("#,###,###,###").ToString();
			this.txt_chargegainblowrtspouse_ly.Text = this.objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,###").ToString();
			this.txt_commercial_ly.Text = this.objCapitalGains.commercial.ToString("#####").ToString();
			this.txt_commercialaggconsid_ly.Text = this.objCapitalGains.commercialaggconsid.ToString("#,###,###,###").ToString();
			this.txt_devaggconsid_ly.Text = this.objCapitalGains.devaggconsid.ToString("#,###,###,###").ToString();
			this.txt_developmentland_ly.Text = this.objCapitalGains.developmentland.ToString("#####").ToString();
			this.txt_developmentlandacreage_ly.Text = this.objCapitalGains.developmentlandacreage.ToString("########.###").ToString();
			this.txt_disposalsitechildself_ly.Text = this.objCapitalGains.disposalsitechildself.ToString("#,###,###,###").ToString();
			this.txt_disposalsitechildspouse_ly.Text = this.objCapitalGains.disposalsitechildspouse.ToString("#,###,###,###").ToString();
			this.txt_exemptionspouse_ly.Text = this.objCapitalGains.exemptionspouse.ToString("#,###,###,###").ToString();
			this.txt_foreignlife_ly.Text = this.objCapitalGains.foreignlife.ToString("#####").ToString();
			this.txt_foreignlifeaggconsid_ly.Text = this.objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,###").ToString();
			this.txt_foreignlifeaself_ly.Text = this.objCapitalGains.foreignlifeaself.ToString("#,###,###,###").ToString();
			this.txt_foreignlifeaspouse_ly.Text = this.objCapitalGains.foreignlifeaspouse.ToString("#,###,###,###").ToString();
			this.txt_foreignlifebself_ly.Text = this.objCapitalGains.foreignlifebself.ToString("#,###,###,###").ToString();
			this.txt_foreignlifebspouse_ly.Text = this.objCapitalGains.foreignlifebspouse.ToString("#,###,###,###").ToString();
			this.txt_foreignlifehighrtspouse_ly.Text = this.objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,###").ToString();
			this.txt_gainspouse_ly.Text = this.objCapitalGains.gainspouse.ToString("#,###,###,###").ToString();
			this.txt_losscarriedforwardspouse_ly.Text = this.objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,###").ToString();
			this.txt_lossforwardspouse_ly.Text = this.objCapitalGains.lossforwardspouse.ToString("#,###,###,###").ToString();
			this.txt_lossspouse_ly.Text = this.objCapitalGains.lossspouse.ToString("#,###,###,###").ToString();
			this.txt_offshorefundshighrt_ly.Text = this.objCapitalGains.offshorefundshighrt.ToString("#####").ToString();
			this.txt_offshorefundshighrtaggconsid_ly.Text = this.objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,###").ToString();
			this.txt_otherassets_ly.Text = this.objCapitalGains.otherassets.ToString("#####").ToString();
			this.txt_otherassetsaggconsid_ly.Text = this.objCapitalGains.otherassetsaggconsid.ToString("#,###,###,###").ToString();
			this.txt_previousgainsrolledoverspouse_ly.Text = this.objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,###").ToString();
			this.txt_residential_ly.Text = this.objCapitalGains.residential.ToString("#####").ToString();
			this.txt_residentialaggconsid_ly.Text = this.objCapitalGains.residentialaggconsid.ToString("#,###,###,###").ToString();
			this.txt_residentreliefamount_ly.Text = this.objCapitalGains.residentreliefamount.ToString("#,###,###,###").ToString();
			// The spouse resident-relief box is filled from residentreliefspouse, while the self
			// box above reads residentreliefamount.
			this.txt_residentreliefamountspouse_ly.Text = this.objCapitalGains.residentreliefspouse.ToString("#,###,###,###").ToString();
			this.txt_retirementrelieffamilyamount_ly.Text = this.objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,###").ToString();
			this.txt_retirementrelieffamilyamountspouse_ly.Text = this.objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,###").ToString();
			// Convert.ToDateTime(null) returns DateTime.MinValue, so the test treats MinValue as
			// "no date recorded" and clears the box. Any other value is shown as its date part
			// only. The same check is repeated for every date below.
			if (this.objCapitalGains.retirementrelieffamilydate != System.Convert.ToDateTime(null))
			{
				// ToShortDateString follows the current culture, so the same stored date can
				// appear as day/month or month/day depending on the machine's settings.
				this.dt_retirementrelieffamilydate_ly.Text = this.objCapitalGains.retirementrelieffamilydate.Date.ToShortDateString();
			}
			else
			{
				this.dt_retirementrelieffamilydate_ly.Text = "";
			}
			if (this.objCapitalGains.retirementrelieffamilydatespouse != System.Convert.ToDateTime(null))
			{
				this.dt_retirementrelieffamilydatespouse_ly.Text = this.objCapitalGains.retirementrelieffamilydatespouse.Date.ToShortDateString();
			}
			else
			{
				this.dt_retirementrelieffamilydatespouse_ly.Text = "";
			}
			this.txt_retirementreliefotheramount_ly.Text = this.objCapitalGains.retirementreliefotheramount.ToString("#,###,###,###").ToString();
			this.txt_retirementreliefotheramountspouse_ly.Text = this.objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,###").ToString();
			if (this.objCapitalGains.retirementreliefotheramountdate != System.Convert.ToDateTime(null))
			{
				this.dt_retirementreliefotheramountdate_ly.Text = this.objCapitalGains.retirementreliefotheramountdate.Date.ToShortDateString();
			}
			else
			{
				this.dt_retirementreliefotheramountdate_ly.Text = "";
			}
			if (this.objCapitalGains.retirementreliefotheramountdatespouse != System.Convert.ToDateTime(null))
			{
				this.dt_retirementreliefotheramountdatespouse_ly.Text = this.objCapitalGains.retirementreliefotheramountdatespouse.Date.ToShortDateString();
			}
			else
			{
				this.dt_retirementreliefotheramountdatespouse_ly.Text = "";
			}
			this.txt_sharesexchanged_ly.Text = this.objCapitalGains.sharesexchanged.ToString("#####").ToString();
			this.txt_sharesexchangedaggconsid_ly.Text = this.objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,###").ToString();
			this.txt_sharesquotedaggconsid_ly.Text = this.objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,###").ToString();
			this.txt_sharesunquotedaggconsid_ly.Text = this.objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,###").ToString();
			this.txt_totalconsid_ly.Text = this.objCapitalGains.totalconsid.ToString("#,###,###,###").ToString();
			this.txt_chargeablegainself_ly.Text = this.objCapitalGains.chargeablegainself.ToString("#,###,###,###").ToString();
			this.txt_exemptionself_ly.Text = this.objCapitalGains.exemptionself.ToString("#,###,###,###").ToString();
			this.txt_foreignlifehighrt_ly.Text = this.objCapitalGains.foreignlifehighrt.ToString("#,###,###,###").ToString();
			this.txt_gainself_ly.Text = this.objCapitalGains.gainself.ToString("#,###,###,###").ToString();
			this.txt_losscarriedforwardself_ly.Text = this.objCapitalGains.losscarriedforwardself.ToString("#,###,###,###").ToString();
			this.txt_lossforwardself_ly.Text = this.objCapitalGains.lossforwardself.ToString("#,###,###,###").ToString();
			this.txt_lossself_ly.Text = this.objCapitalGains.lossself.ToString("#,###,###,###").ToString();
			this.txt_previousgainsrolledoverself_ly.Text = this.objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,###").ToString();
			// The free-text descriptions are copied as stored, with no formatting or trimming.
			this.medit_otherspecifyly.Text = this.objCapitalGains.otherspecify;
			this.medit_otherspecifyspouse_ly.Text = this.objCapitalGains.otherspecifyspouse;
			this.txt_venturefuncapaggconsid_ly.Text = this.objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,###").ToString();

			// The mid-rate self and spouse gains use the same blank-on-zero pattern as the
			// high-rate and low-rate lines.
			this.txt_chargegainamidrtself_ly.Text = this.objCapitalGains.chargegainamidrtself.ToString("#,###,###,###").ToString();
			this.txt_chargegainamidrtspouse_ly.Text = this.objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,###").ToString();
			this.txt_chargegainbmidrtself_ly.Text = this.objCapitalGains.chargegainbmidrtself.ToString("#,###,###,###").ToString();
			this.txt_chargegainbmidrtspouse_ly.Text = this.objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,###").ToString();

			// From here on most amounts use "#,###,###,##0". The final 0 is a required digit, so a
			// zero value shows as "0" instead of an empty box, while 1500 still shows as "1,500".
			// Earlier fields using the older pattern stay blank for zero, so the two groups of
			// boxes behave differently for empty records.
			this.txt_chargeacpoself_ly.Text = this.objCapitalGains.chargeacpoself.ToString("#,###,###,##0").ToString();
			this.txt_chargeacpospouse_ly.Text = this.objCapitalGains.chargeacpospouse.ToString("#,###,###,##0").ToString();

			this.txt_chargearezoneself_ly.Text = this.objCapitalGains.chargearezoneself.ToString("#,###,###,##0").ToString();
			this.txt_chargearezonespouse_ly.Text = this.objCapitalGains.chargearezonespouse.ToString("#,###,###,##0").ToString();

			this.txt_chargebcpoself_ly.Text = this.objCapitalGains.chargebcpoself.ToString("#,###,###,##0").ToString();
			this.txt_chargebcpospouse_ly.Text = this.objCapitalGains.chargebcpospouse.ToString("#,###,###,##0").ToString();

			this.txt_chargebrezoneself_ly.Text = this.objCapitalGains.chargebrezoneself.ToString("#,###,###,##0").ToString();
			this.txt_chargebrezonespouse_ly.Text = this.objCapitalGains.chargebrezonespouse.ToString("#,###,###,##0").ToString();

			// Disposal dates follow the same MinValue-means-empty rule as the retirement relief
			// dates.
			if (this.objCapitalGains.chargeacpodatedisposalself != System.Convert.ToDateTime(null))
			{
				this.dt_chargeacpodatedisposalself_ly.Text = this.objCapitalGains.chargeacpodatedisposalself.Date.ToShortDateString();
			}
			else
			{
				this.dt_chargeacpodatedisposalself_ly.Text = "";
			}

			if (this.objCapitalGains.chargeacpodatedisposalspouse != System.Convert.ToDateTime(null))
			{
				this.dt_chargeacpodatedisposalspouse_ly.Text = this.objCapitalGains.chargeacpodatedisposalspouse.Date.ToShortDateString();
			}
			else
			{
				this.dt_chargeacpodatedisposalspouse_ly.Text = "";
			}

			if (this.objCapitalGains.chargebcpodatedisposalself != System.Convert.ToDateTime(null))
			{
				this.dt_chargebcpodatedisposalself_ly.Text = this.objCapitalGains.chargebcpodatedisposalself.Date.ToShortDateString();
			}
			else
			{
				this.dt_chargebcpodatedisposalself_ly.Text = "";
			}

			if (this.objCapitalGains.chargebcpodatedisposalspouse != System.Convert.ToDateTime(null))
			{
				this.dt_chargebcpodatedisposalspouse_ly.Text = this.objCapitalGains.chargebcpodatedisposalspouse.Date.ToShortDateString();
			}
			else
			{
				this.dt_chargebcpodatedisposalspouse_ly.Text = "";
			}

			// Business-asset disposal amounts show "0" when zero, because they use the pattern
			// with the required final digit.
			this.txt_chargeadisposalbusinessassetself_ly.Text = this.objCapitalGains.chargeadisposalbusinessassetself.ToString("#,###,###,##0").ToString();
			this.txt_chargeadisposalbusinessassetspouse_ly.Text = this.objCapitalGains.chargeadisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();
			this.txt_chargebdisposalbusinessassetself_ly.Text = this.objCapitalGains.chargebdisposalbusinessassetself.ToString("#,###,###,##0").ToString();
			this.txt_chargebdisposalbusinessassetspouse_ly.Text = this.objCapitalGains.chargebdisposalbusinessassetspouse.ToString("#,###,###,##0").ToString();

			// Gains and losses for the year, like the s604A relief amounts that follow, show "0"
			// rather than a blank.
			this.txt_chargeablegainsyear_ly.Text = this.objCapitalGains.chargeablegainsyear.ToString("#,###,###,##0").ToString();
			this.txt_chargeablegainsyearspouse_ly.Text = this.objCapitalGains.chargeablegainsyearspouse.ToString("#,###,###,##0").ToString();

			this.txt_lossesinyear_ly.Text = this.objCapitalGains.lossesinyear.ToString("#,###,###,##0").ToString();
			this.txt_lossesinyearspouse_ly.Text = this.objCapitalGains.lossesinyearspouse.ToString("#,###,###,##0").ToString();

			this.txt_gainrelievedunders604a_ly.Text = this.objCapitalGains.gainrelievedunders604a.ToString("#,###,###,##0").ToString();
			this.txt_gainrelievedunders604aspouse_ly.Text = this.objCapitalGains.gainrelievedunders604aspouse.ToString("#,###,###,##0").ToString();

			// The year of claim is written to the combo box's text with no format string, so a
			// zero value shows as "0". The text does not have to match one of the combo's list
			// items to be displayed.
			this.cmb_yearOfClaimSelf_ly.Text = this.objCapitalGains.yearOfClaimSelf.ToString();
			this.cmb_yearOfClaimSpouse_ly.Text = this.objCapitalGains.yearOfClaimSpouse.ToString();

			// The qualifying-land consideration and incidental-cost fields that follow are all
			// formatted so that zero shows as "0".
			this.txt_considerationPaidWhenAcquiredSelf_ly.Text = this.objCapitalGains.considerationPaidWhenAcquiredSelf.ToString("#,###,###,##0").ToString();
			this.txt_considerationPaidWhenAcquiredSpouse_ly.Text = this.objCapitalGains.considerationPaidWhenAcquiredSpouse.ToString("#,###,###,##0").ToString();

			this.txt_considerationOnSaleSelf_ly.Text = this.objCapitalGains.considerationOnSaleSelf.ToString("#,###,###,##0").ToString();
			this.txt_considerationOnSaleSpouse_ly.Text = this.objCapitalGains.considerationOnSaleSpouse.ToString("#,###,###,##0").ToString();

			this.txt_considerationOtherQualifyingLandSelf_ly.Text = this.objCapitalGains.considerationOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
			this.txt_considerationOtherQualifyingLandSpouse_ly.Text = this.objCapitalGains.considerationOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();

			this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf.ToString("#,###,###,##0").ToString();
			this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse.ToString("#,###,###,##0").ToString();

			this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString("#,###,###,##0").ToString();
			this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Text = this.objCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse.ToString("#,###,###,##0").ToString();

			this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Text = this.objCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf.ToString("#,###,###,##0").ToString();
			this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Text = this.objCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse.ToString("#,###,###,##0").ToString();

			this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Text = this.objCapitalGains.incidentalCostsSaleQualifyingLandSelf.ToString("#,###,###,##0").ToString();
			this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Text = this.objCapitalGains.incidentalCostsSaleQualifyingLandSpouse.ToString("#,###,###,##0").ToString();

			this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandSelf.ToString("#,###,###,##0").ToString();
			this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandSpouse.ToString("#,###,###,##0").ToString();

			this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString("#,###,###,##0").ToString();
			this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Text = this.objCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse.ToString("#,###,###,##0").ToString();

			this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Text = this.objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString("#,###,###,##0").ToString();
			this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Text = this.objCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse.ToString("#,###,###,##0").ToString();

			this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Text = this.objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString("#,###,###,##0").ToString();
			this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Text = this.objCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse.ToString("#,###,###,##0").ToString();

			this.txt_gainRelievedUnderS604bSelf_ly.Text = this.objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();
			// Both this box and txt_gainRelievedUnderS604bSelf_ly read gainRelievedUnderS604bSelf,
			// so they always show the same figure after this method runs.
			this.txt_Amountgainrelievedunders604BSelf_ly.Text = this.objCapitalGains.gainRelievedUnderS604bSelf.ToString("#,###,###,##0").ToString();

			this.txt_gainRelievedUnders604bSpouse_ly.Text = this.objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();
			// As on the self side, two spouse boxes display the single field
			// gainRelievedUnders604bSpouse.
			this.txt_Amountgainrelievedunders604BSpouse_ly.Text = this.objCapitalGains.gainRelievedUnders604bSpouse.ToString("#,###,###,##0").ToString();

			this.txt_chargeableGainNetOfS604bReliefSelf_ly.Text = this.objCapitalGains.chargeableGainNetOfS604bReliefSelf.ToString("#,###,###,##0").ToString();
			this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Text = this.objCapitalGains.chargeableGainNetOfS604bReliefSpouse.ToString("#,###,###,##0").ToString();

			// The stored value is converted to text, trimmed and upper-cased before it is compared
			// with "YES". Values such as " yes " or "Yes" select index 1, while "No", an empty
			// string or any other text selects index 0. ToString is called on the value directly,
			// so a null value here throws instead of falling through to index 0.
			if (this.objCapitalGains.transactionOccuredWithin24mPeriodSelf.ToString().Trim().ToUpper() == "YES")
			{
				this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.SelectedIndex = 1;
			}
			else
			{
				this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.SelectedIndex = 0;
			}

			// The spouse's 24-month answer uses the same case-insensitive YES test.
			if (this.objCapitalGains.transactionOccuredWithin24mPeriodSpouse.ToString().Trim().ToUpper() == "YES")
			{
				this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.SelectedIndex = 1;
			}
			else
			{
				this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.SelectedIndex = 0;
			}

			// The farm restructuring certificate answers map to the radio groups in the same way:
			// YES selects index 1 and anything else selects index 0.
			if (this.objCapitalGains.farmRestructuringCertificateIssuedSelf.ToString().Trim().ToUpper() == "YES")
			{
				this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.SelectedIndex = 1;
			}
			else
			{
				this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.SelectedIndex = 0;
			}

			if (this.objCapitalGains.farmRestructuringCertificateIssuedSpouse.ToString().Trim().ToUpper() == "YES")
			{
				this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.SelectedIndex = 1;
			}
			else
			{
				this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.SelectedIndex = 0;
			}

			// The certificate reference numbers are shown through plain ToString, with no
			// formatting or trimming.
			this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Text = this.objCapitalGains.farmRestructuringCertificateReferenceNumberSelf.ToString();
			this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Text = this.objCapitalGains.farmRestructuringCertificateReferenceNumberSpouse.ToString();

			// These prior-year gain and loss values use plain ToString with no pattern. The result
			// has no group separators, zero shows as "0", and a value such as 12345.5 keeps its
			// fraction, unlike the formatted amounts above.
			this.txt_chargegainaentrepreviousself_ly.Text = this.objCapitalGains.chargegainaentrepreviousself.ToString();
			this.txt_chargegainaentrepreviousspouse_ly.Text = this.objCapitalGains.chargegainaentrepreviousspouse.ToString();
			this.txt_curlossprioryearcarriedfwself_ly.Text = this.objCapitalGains.curlossprioryearcarriedfwself.ToString();
			this.txt_curlossprioryearcarriedfwspouse_ly.Text = this.objCapitalGains.curlossprioryearcarriedfwspouse.ToString();
			this.txt_unusedlossprioryearcarriedfwself_ly.Text = this.objCapitalGains.unusedlossprioryearcarriedfwself.ToString();
			this.txt_unusedlossprioryearcarriedfwspouse_ly.Text = this.objCapitalGains.unusedlossprioryearcarriedfwspouse.ToString();
			// Deferred capital gain amounts use the pattern that shows "0" for zero.
			this.txt_defcgamount_ly.Text = this.objCapitalGains.defcgamount.ToString("#,###,###,##0").ToString();
			this.txt_defcgamountspouse_ly.Text = this.objCapitalGains.defcgamountspouse.ToString("#,###,###,##0").ToString();
			// The deferred-gain dates use the same DateTime.MinValue test as the other dates, so
			// an unset date leaves the box blank.
			if (this.objCapitalGains.defcgdate != System.Convert.ToDateTime(null))
			{
				this.dt_defcgdate_ly.Text = this.objCapitalGains.defcgdate.Date.ToShortDateString();
			}
			else
			{
				this.dt_defcgdate_ly.Text = "";
			}
			if (this.objCapitalGains.defcgdatespouse != System.Convert.ToDateTime(null))
			{
				this.dt_defcgdatespouse_ly.Text = this.objCapitalGains.defcgdatespouse.Date.ToShortDateString();
			}
			else
			{
				this.dt_defcgdatespouse_ly.Text = "";
			}
			// The deferred-gain descriptions are copied unchanged into the memo editors.
			this.medit_defcgdesc_ly.Text = this.objCapitalGains.defcgdesc;
			this.medit_defcgdescspouse_ly.Text = this.objCapitalGains.defcgdescspouse;
			// This runs only after every control has been filled, so whatever InitDatabaseField
			// does to the fetched object does not change what is displayed. objCapitalGains still
			// refers to this same object afterwards, so later code that reads the field sees its
			// state after this call, not the values shown on screen.
			this.objCapitalGains.InitDatabaseField();
		}
	}
}
