/*
 * Copies what the user entered on the capital gains form into the form's business objects. SetData
 * reads each textbox through SetDoubleValue, turns each checkbox into the string "Yes" or "No",
 * and turns each date editor into a DateTime. It writes these values onto objCapitalGains, which
 * must already exist because it is never checked for null. It then fills objCapitalGainsTaxation,
 * creating it when it is null, and appends it to arCapitalGainsTaxation unless an entry with the
 * same values is already in the list. The method returns nothing; its results are the state of
 * these form-level fields.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
namespace Personal_TAX
{
	public partial class frmCapitalGains2017 : frm_Master
	{
		/// <summary>
		/// Has no return value and raises no validation of its own, so whatever SetDoubleValue
		/// returns for blank or non-numeric text is stored as is. Calling it twice simply
		/// overwrites objCapitalGains with the current screen values.
		/// </summary>
		public void SetData()
		{
            #region ***************************** Country UK Start *****************************
			// Every numeric field is trimmed before conversion, so leading or trailing spaces in a
			// textbox do not reach SetDoubleValue; the "_cy" controls feed the matching property
			// of the same base name.
			objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
			objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
			objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
			objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
			objCapitalGains.amountconsiderationspouse = SetDoubleValue(txt_amountconsiderationspouse_cy.Text.Trim());
			objCapitalGains.chargeablegainself = SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());
			objCapitalGains.chargeablegainspouse = SetDoubleValue(txt_chargeablegainspouse_cy.Text.Trim());
			objCapitalGains.chargegainahighrtself = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
			objCapitalGains.chargegainahighrtspouse = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
			objCapitalGains.chargegainalowrtself = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
			objCapitalGains.chargegainalowrtspouse = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
			objCapitalGains.chargegainbhighrtself = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
			objCapitalGains.chargegainbhighrtspouse = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
			objCapitalGains.chargegainblowrtself = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
			objCapitalGains.chargegainblowrtspouse = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
			objCapitalGains.commercial = SetDoubleValue(txt_commercial_cy.Text.Trim());
			objCapitalGains.commercialaggconsid = SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
			objCapitalGains.devaggconsid = SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
			objCapitalGains.developmentland = SetDoubleValue(txt_developmentland_cy.Text.Trim());
			objCapitalGains.developmentlandacreage = SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());
			// Checkbox answers are stored as the text "Yes" or "No" rather than as a bool, so code
			// reading these properties must compare strings; an unchecked box always yields "No",
			// never an empty value.
			if(chk_disposalconnectpartiesself.Checked == true)
            {
				objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
				objCapitalGains.disposalconnectpartiesself = "No";
			}
			if (chk_disposalconnectpartiesspouse.Checked == true)
			{
				objCapitalGains.disposalconnectpartiesspouse = "Yes";
			}
			else
			{
				objCapitalGains.disposalconnectpartiesspouse = "No";
			}
			// Amounts are kept in pairs, one for the taxpayer ("self") and one for the spouse, and
			// each pair is read from its own textbox.
			objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
			objCapitalGains.disposalsitechildspouse = SetDoubleValue(txt_disposalsitechildspouse_cy.Text.Trim());
			objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
			objCapitalGains.exemptionspouse = SetDoubleValue(txt_exemptionspouse_cy.Text.Trim());
			objCapitalGains.foreignlife = SetDoubleValue(txt_foreignlife_cy.Text.Trim());
			objCapitalGains.foreignlifeaggconsid = SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
			objCapitalGains.foreignlifeaself = SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
			objCapitalGains.foreignlifeaspouse = SetDoubleValue(txt_foreignlifeaspouse_cy.Text.Trim());
			objCapitalGains.foreignlifebself = SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
			objCapitalGains.foreignlifebspouse = SetDoubleValue(txt_foreignlifebspouse_cy.Text.Trim());
			objCapitalGains.foreignlifehighrt = SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
			objCapitalGains.foreignlifehighrtspouse = SetDoubleValue(txt_foreignlifehighrtspouse_cy.Text.Trim());
			objCapitalGains.gainself = SetDoubleValue(txt_gainself_cy.Text.Trim());
			objCapitalGains.gainspouse = SetDoubleValue(txt_gainspouse_cy.Text.Trim());
			objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
			objCapitalGains.losscarriedforwardspouse = SetDoubleValue(txt_losscarriedforwardspouse_cy.Text.Trim());
			objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
			objCapitalGains.lossforwardspouse = SetDoubleValue(txt_lossforwardspouse_cy.Text.Trim());
			objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
			objCapitalGains.lossspouse = SetDoubleValue(txt_lossspouse_cy.Text.Trim());
			// Same Yes/No conversion as above, here for the self and spouse flags read from
			// chk_mktacqself and chk_mktacqspouse.
			if(chk_mktacqself.Checked == true)
            {
				objCapitalGains.mktacqself = "Yes";
            }
			else
            {
				objCapitalGains.mktacqself = "No";
			}
			if (chk_mktacqspouse.Checked == true)
            {
				objCapitalGains.mktacqspouse = "Yes";
            }
			else
            {
				objCapitalGains.mktacqspouse = "No";
			}
			objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
			objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
			// Same Yes/No conversion, here for chk_orgacqself and chk_orgacqspouse.
			if(chk_orgacqself.Checked == true)
            {
				objCapitalGains.orgacqself = "Yes";
            }
            else
            {
				objCapitalGains.orgacqself = "No";
			}
			if (chk_orgacqspouse.Checked == true)
			{
				objCapitalGains.orgacqspouse = "Yes";
			}
			else
			{
				objCapitalGains.orgacqspouse = "No";
			}
			objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
			objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
			// The two specify fields hold free text, so they are trimmed but stored as strings
			// without going through SetDoubleValue.
			objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
			objCapitalGains.otherspecifyspouse = medit_otherspecifyspouse_cy.Text.Trim();
			objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
			objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
			objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
			objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
			objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
			// The spouse relief is read from txt_residentreliefamountspouse_cy but written to
			// residentreliefspouse, so the property and textbox names differ here, unlike the
			// neighbouring pairs.
			objCapitalGains.residentreliefspouse = SetDoubleValue(txt_residentreliefamountspouse_cy.Text.Trim());
			objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
			objCapitalGains.retirementrelieffamilyamountspouse = SetDoubleValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
			objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
			objCapitalGains.retirementreliefotheramountspouse = SetDoubleValue(txt_retirementreliefotheramountspouse_cy.Text.Trim());
			objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
			objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
			objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
			objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
			objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
			objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());

            #endregion ***************************** Country UK End *****************************

            #region ***************************** Charge rates and disposal dates Start ********************
            // This region reads the middle-rate and business-asset charge amounts together with
            // the disposal dates that go with them.
            objCapitalGains.chargegainamidrtself = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
			objCapitalGains.chargegainamidrtspouse = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
			objCapitalGains.chargegainbmidrtself = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
			objCapitalGains.chargegainbmidrtspouse = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
			objCapitalGains.chargegainbmediumrtself = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
			objCapitalGains.chargegainbmediumrtspouse = SetDoubleValue(txt_chargegainbmediumrtspouse_cy.Text.Trim());
			objCapitalGains.chargeacpoself = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
			objCapitalGains.chargeacpospouse = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
			objCapitalGains.chargearezoneself = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
			objCapitalGains.chargearezonespouse = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
			objCapitalGains.chargebcpoself = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
			objCapitalGains.chargebcpospouse = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
			objCapitalGains.chargebrezoneself = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
			objCapitalGains.chargebrezonespouse = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());
            // A date editor counts as filled only if its trimmed text is non-empty; for example
            // text of "  " has length 0 after Trim and takes the else branch. When filled, .Date
            // drops any time of day, so 14:30 on a given day is stored as midnight of that day.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
			{
				objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
			}
			else
			{
				// Convert.ToDateTime on a null string returns DateTime.MinValue, so a blank date
				// is stored as that sentinel rather than as null; code reading these dates must
				// test for DateTime.MinValue.
				objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime((string)null);
			}
			if (dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
			{
				objCapitalGains.chargeacpodatedisposalspouse = dt_chargeacpodatedisposalspouse_cy.DateTime.Date;
			}
			else
			{
                objCapitalGains.chargeacpodatedisposalspouse = Convert.ToDateTime((string)null);
			}
			if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
			{
				objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
			}
			else
			{
				objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime((string)null);
			}
			if (dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
			{
				objCapitalGains.chargebcpodatedisposalspouse = dt_chargebcpodatedisposalspouse_cy.DateTime.Date;
			}
			else
			{
				objCapitalGains.chargebcpodatedisposalspouse = Convert.ToDateTime((string)null);
			}
			// The two eleccgt flags are written only when BriteRel.TaxYear is above 2014. For a
			// TaxYear of 2014 or earlier both properties keep whatever value they held before this
			// call.
			if (BriteRel.TaxYear > 2014)
			{
				if(chk_eleccgtself.Checked == true)
				{
					objCapitalGains.eleccgtself = "Yes";
				}
				else
                {
					objCapitalGains.eleccgtself = "No";
				}
				if(chk_eleccgtspouse.Checked == true)
				{
					objCapitalGains.eleccgtspouse = "Yes";
				}
				else
                {
					objCapitalGains.eleccgtspouse = "No";
				}
			}
			objCapitalGains.chargeadisposalbusinessassetself = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
			objCapitalGains.chargeadisposalbusinessassetspouse = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
			objCapitalGains.chargebdisposalbusinessassetself = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
			objCapitalGains.chargebdisposalbusinessassetspouse = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());
			objCapitalGains.chargeablegainsyear = SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim());
            // Unlike the other amounts, these three textboxes are passed to SetDoubleValue without
            // Trim.
            objCapitalGains.chargeablegainsyearspouse = SetDoubleValue(txt_chargeablegainsyearspouse_cy.Text);
            objCapitalGains.lossesinyear = SetDoubleValue(txt_lossesinyear_cy.Text);
            objCapitalGains.lossesinyearspouse = SetDoubleValue(txt_lossesinyearspouse_cy.Text);
            #endregion ***************************** Charge rates and disposal dates End ********************

            #region ***************************** Country UK Start *************************
            // The taxation object is created only on first use. Later calls reuse the existing
            // instance and overwrite its fields.
            if (objCapitalGainsTaxation == null)
			{
				objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
			}
			// Country names are trimmed text and take part in the duplicate check below, so "UK"
			// and "UK " compare equal only because of this trim.
			objCapitalGainsTaxation.countryself = txt_countryself_cy.Text.Trim();
			objCapitalGainsTaxation.countryspouse = txt_countryspouse_cy.Text.Trim();
			objCapitalGainsTaxation.amountofgainself = SetDoubleValue(txt_amountofgainself_cy.Text.Trim());
			objCapitalGainsTaxation.amountofgainspouse = SetDoubleValue(txt_amountofgainspouse_cy.Text.Trim());
			objCapitalGainsTaxation.amountforeigntaxreliefself = SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.Trim());
			objCapitalGainsTaxation.amountforeigntaxreliefspouse = SetDoubleValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim());
			// Tags the entry with the form's taxation number and the current client and tax year
			// from BriteRel, so each entry in the list records who and which year it belongs to.
			objCapitalGainsTaxation.TaxationNo = intTaxationNo;
			objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
			objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;
			// Turns true when any existing list entry matches the current values exactly, so the
			// same country and amounts are not added to the list twice.
			bool isMatching = false;
			// The loop scans the whole list without breaking early; a single match anywhere is
			// enough to set the flag.
			for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
			{
				// An entry counts as a duplicate only if client, tax year, both countries and all
				// four amounts are equal; the amounts are compared with exact double equality. For
				// example, if only amountofgainself differs (1000 against 1000.5), the entry
				// counts as new. TaxationNo is not compared.
				if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself == objCapitalGainsTaxation.countryself && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse == objCapitalGainsTaxation.countryspouse && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself == objCapitalGainsTaxation.amountofgainself && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse == objCapitalGainsTaxation.amountofgainspouse && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself == objCapitalGainsTaxation.amountforeigntaxreliefself && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse == objCapitalGainsTaxation.amountforeigntaxreliefspouse)
				{
					isMatching = true;
				}
			}
			// When no entry matched, the current object is appended, so an empty list always
			// receives it.
			if (isMatching == false)
			{
				arCapitalGainsTaxation.Add(objCapitalGainsTaxation);
			}
            #endregion ***************************** Country UK End *************************
        }
    }
}
