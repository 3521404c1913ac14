/*
 * Copies the capital gains screen into the shared objCapitalGains record and sends it to the data
 * layer. SetData reads both the taxpayer and the spouse columns from the controls. SetDataSelf
 * reads only the taxpayer columns and writes fixed zeros, "No" or an empty string into the spouse
 * members. SaveDataSelf runs SetDataSelf, adds the client and tax-year keys from BriteRel, and
 * passes the record to objCapitalGainsDBL. Both fill methods write into the same instance, so the
 * one called last decides what the record holds when it is saved.
 */
using System;
using System.Windows.Forms;

using RelateOnlineRegistrationV4;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmCapitalGains2011 : frm_Master
    {
        #region Methods
        #region Public Methods

        /// <summary>
        /// Fills every member that this file maps on objCapitalGains from the current screen,
        /// reading taxpayer and spouse values alike. Each numeric text box is trimmed and then
        /// converted by SetDoubleValue, so surrounding spaces never reach the conversion. Tick
        /// boxes become the strings "Yes" or "No". The free-text memo fields are stored as trimmed
        /// text. Each date edit becomes a date-only value, or DateTime.MinValue when it is blank.
        /// Nothing is saved here; a caller must still pass objCapitalGains to the data layer.
        /// </summary>
        public void SetData()
        {
            //General details
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            // Every numeric member follows this same pattern, so a new field needs its own `_cy`
            // text box and a line in both SetData and SetDataSelf to stay consistent.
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
            // Tick boxes are stored as the literal strings "Yes" and "No", never as booleans, so
            // code that reads these members back must compare against exactly those two spellings.
            if (chk_disposalconnectpartiesself.Checked)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            // The spouse tick box is read on its own, so a spouse flag can be "Yes" while the
            // taxpayer's is "No", and the reverse.
            if (chk_disposalconnectpartiesspouse.Checked)
            {
                objCapitalGains.disposalconnectpartiesspouse = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesspouse = "No";
            }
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
            if (chk_mktacqself.Checked)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            if (chk_mktacqspouse.Checked)
            {
                objCapitalGains.mktacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.mktacqspouse = "No";
            }
            // Unlike most members, the offshore-fund amounts have no self and spouse pair, so
            // SetData and SetDataSelf read them in the same way.
            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (chk_orgacqself.Checked)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }
            if (chk_orgacqspouse.Checked)
            {
                objCapitalGains.orgacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.orgacqspouse = "No";
            }
            objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            // The memo edits hold a free-text description, so the trimmed text is copied as it is
            // rather than going through SetDoubleValue.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            // The control name carries "amount" but the member it fills is residentreliefspouse; a
            // search by member name alone would miss this control.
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
            // The mid-rate pairs for gain A and gain B, and the separate "medium" pair for gain B,
            // come from distinct text boxes and are kept as distinct members.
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

            // A date edit counts as empty only when its trimmed text has no characters, so text
            // made only of spaces also counts as empty.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                // Taking .Date drops any time part, so a value that holds 14:30 is stored as
                // midnight of the same day.
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                // Convert.ToDateTime on a null string returns DateTime.MinValue rather than
                // throwing, so a blank date is stored as that minimum value and not as null.
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime((string)null);
            }
            // The same blank-or-date rule is repeated for each of the four disposal dates, once
            // per gain and per person.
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
        }

        /// <summary>
        /// Builds the record for a return with no spouse data. It reads the same taxpayer controls
        /// as SetData, but never reads a spouse control. Instead it forces each spouse number to 0,
        /// each spouse flag to "No" and the spouse description to an empty string. That way, spouse
        /// values typed on the screen, or left over from an earlier SetData call, do not reach the
        /// saved record.
        /// </summary>
        public void SetDataSelf()
        {
            //General details
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            // The spouse amount is set straight to zero instead of being read, so the value shown
            // in txt_amountconsiderationspouse_cy has no effect here.
            objCapitalGains.amountconsiderationspouse = 0;
            objCapitalGains.chargeablegainself = SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());
           
            objCapitalGains.chargeablegainspouse = 0;
            objCapitalGains.chargegainahighrtself = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = 0;
            objCapitalGains.chargegainalowrtself = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = 0;
            objCapitalGains.chargegainbhighrtself = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = 0;
            objCapitalGains.chargegainblowrtself = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = 0;
            objCapitalGains.commercial = SetDoubleValue(txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());
            // Only the taxpayer's tick box is read; the spouse flag is written as "No" just below,
            // whatever the spouse box shows.
            if (chk_disposalconnectpartiesself.Checked)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
          
            // The spouse connected-parties flag is fixed at "No" in this mode, matching the zeroed
            // spouse amounts.
            objCapitalGains.disposalconnectpartiesspouse = "No";
            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = 0;
            objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = 0;
            // Members with no self or spouse suffix, such as the foreign-life totals, are read
            // from the screen in both fill methods.
            objCapitalGains.foreignlife = SetDoubleValue(txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = 0;
            objCapitalGains.foreignlifebself = SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = 0;
            objCapitalGains.foreignlifehighrt = SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = 0;
            objCapitalGains.gainself = SetDoubleValue(txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = 0;
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = 0;
              objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = 0;
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = 0;
            if (chk_mktacqself.Checked)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            // The spouse market-acquisition flag is fixed at "No" rather than read from
            // chk_mktacqspouse.
            objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (chk_orgacqself.Checked)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }
            // The spouse acquisition flag is likewise fixed at "No" rather than read from
            // chk_orgacqspouse.
            objCapitalGains.orgacqspouse = "No";
            objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            // The spouse description becomes an empty string, not null, so it is still stored as
            // text.
            objCapitalGains.otherspecifyspouse ="";
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = 0;
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            // The spouse resident relief is zeroed in the same way as the other spouse amounts.
            objCapitalGains.residentreliefspouse =0;
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = 0;
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = 0;
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            // The total consideration is still taken from its own text box and is not added up
            // here, so it may not equal the sum of the taxpayer's figures.
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            objCapitalGains.chargegainamidrtself = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse =0;
            // This method reads the taxpayer's chargegainbmidrt value and zeroes the spouse's.
            // SetData reads both values of the pair from the screen.
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = 0;
            // The "medium" pair is separate from the mid-rate pair above; both spouse halves are
            // zeroed.
            objCapitalGains.chargegainbmediumrtself = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtspouse = 0;
            objCapitalGains.chargeacpoself = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = 0;
            objCapitalGains.chargearezoneself = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = 0;
            objCapitalGains.chargebcpoself = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = 0;
            objCapitalGains.chargebrezoneself = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = 0;

            // Only the two taxpayer disposal dates are set in this method. The spouse date members
            // are not assigned, so they keep whatever value they held before, for example one
            // copied by an earlier SetData call.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                // A blank taxpayer date is stored as DateTime.MinValue here too, as in SetData.
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime((string)null);
            }
           
            // The gain B date uses the same blank-or-date rule as gain A.
            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime((string)null);
            }
        }

        /// <summary>
        /// Saves the self-only return for the client and tax year currently selected in
        /// BriteRel. The record is filled from the screen first and stamped with its keys
        /// afterwards, and only then is it passed to the data layer.
        /// </summary>
        public void SaveDataSelf()
        {
            // The record has to be filled first, because SetDataSelf does not write ClientID or
            // PTaxYearID; the keys are added after it and are not lost.
            SetDataSelf();
            // The keys come from BriteRel, so the save goes to whichever client and tax year it
            // holds at the moment of the call, not to those in effect when the screen was loaded.
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The tax year and connection string are passed next to the record, so the data layer
            // receives the record, the year and the database to use in this one call.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear,
                   BriteRel.ConnectionString);
        }


        #endregion
        #endregion
    }
}
