/*
 * Switches groups of text editors on this form on or off by setting their Enabled property.
 * SpouseDisabled and SpouseEnabled set the same spouse fields in the same order, one to false and
 * the other to true. Both use the same BriteRel.TaxYear check for one field, so after either call
 * the form's spouse state is consistent. EnabledFalse2025 disables seven reliefs for both self and
 * spouse, in both the _ly and _cy editors. Seven of its spouse _cy editors also appear in
 * SpouseEnabled. The order of calls therefore decides the end state of those editors.
 */
namespace Personal_TAX
{
public partial class frmRestrictionOfReliefs2017
{
    /// <summary>
    /// Sets Enabled to false on 113 spouse editors, plus txt_childcarefitnesscentrespouse_cy when
    /// the tax year is 2018 or later. Every field it sets is a current-year (_cy) editor, except
    /// txt_excessreliefspouse. No _ly spouse editor is touched, so prior-year spouse fields keep
    /// their state. Any field added here needs a matching line in SpouseEnabled, or it stays
    /// disabled after the spouse is enabled again.
    /// </summary>
    private void SpouseDisabled()
    {
        // The list runs in the same order as SpouseEnabled, which makes it easier to check the two
        // methods line by line against each other.
        txt_adjustedincomespouse_cy.Enabled = false;
        txt_aggspecifiedreliefspouse_cy.Enabled = false;
        txt_wdaconvalhomeusedspouse_cy.Enabled = false;
        txt_wdaholidaycampusedspouse_cy.Enabled = false;
        txt_wdahospitalusedspouse_cy.Enabled = false;
        txt_wdahotelusedspouse_cy.Enabled = false;
        txt_wdamentalcareusedspouse_cy.Enabled = false;
        txt_wdanursinghomeusedspouse_cy.Enabled = false;
        txt_wdaresidunitusedspouse_cy.Enabled = false;
        txt_wdasportinjclinusedspouse_cy.Enabled = false;
        txt_carparkcapallspouse_cy.Enabled = false;
        txt_carryfwdexcessrelspouse_cy.Enabled = false;
        txt_carryfwdlossspouse_cy.Enabled = false;
        txt_childcarespouse_cy.Enabled = false;
        txt_clawbackreliefspouse_cy.Enabled = false;
        txt_custhsecapallspouse_cy.Enabled = false;
        txt_custhsedblrentspouse_cy.Enabled = false;
        txt_donatapprovbodiesspouse_cy.Enabled = false;
        txt_donatsportspouse_cy.Enabled = false;
        txt_entareacapallspouse_cy.Enabled = false;
        txt_exbookusedspouse_cy.Enabled = false;
        txt_exincpatentusedspouse_cy.Enabled = false;
        txt_exminingusedsec143spouse_cy.Enabled = false;
        txt_exminingusedspouse_cy.Enabled = false;
        txt_exmusicalusedspouse_cy.Enabled = false;
        txt_expaintingusedspouse_cy.Enabled = false;
        txt_expatentusedspouse_cy.Enabled = false;
        txt_explayusedspouse_cy.Enabled = false;
        txt_exprofwoodlandusedspouse_cy.Enabled = false;
        txt_exsculptureusedspouse_cy.Enabled = false;
        txt_greyhoundfeeusedspouse_cy.Enabled = false;
        txt_investfilmspouse_cy.Enabled = false;
        txt_lessorsreliefspouse_cy.Enabled = false;
        txt_maxreliefallowspouse_cy.Enabled = false;
        txt_midshannonacccapallspouse_cy.Enabled = false;
        txt_midshannoncapallspouse_cy.Enabled = false;
        txt_otherurbandblrentspouse_cy.Enabled = false;
        txt_otherurbanrenewalspouse_cy.Enabled = false;
        txt_overshopcapallspouse_cy.Enabled = false;
        txt_parkridefaccapallspouse_cy.Enabled = false;
        txt_parkrideschcapallspouse_cy.Enabled = false;
        txt_qualareasacccapallspouse_cy.Enabled = false;
        txt_qualresacccapallspouse_cy.Enabled = false;
        txt_qualrescapallspouse_cy.Enabled = false;
        txt_qualresdblrentallspouse_cy.Enabled = false;
        txt_qualruralacccapallspouse_cy.Enabled = false;
        txt_qualruralcapallspouse_cy.Enabled = false;
        txt_recalctaxableincomespouse_cy.Enabled = false;
        txt_taxableincome2anotapplyspouse_cy.Enabled = false;
        txt_reliefcaseivlossspouse_cy.Enabled = false;
        txt_reliefcasevlossspouse_cy.Enabled = false;
        txt_relintpdaqcompextspouse_cy.Enabled = false;
        txt_relintpdaqpshipspouse_cy.Enabled = false;
        txt_repaymenttaxusedspouse_cy.Enabled = false;
        txt_repaytaxreflossextspouse_cy.Enabled = false;
        txt_repaytaxreflossspouse_cy.Enabled = false;
        txt_rfflpgaintax23spouse_cy.Enabled = false;
        txt_rfflppayttax20spouse_cy.Enabled = false;
        txt_rfflppayttax23spouse_cy.Enabled = false;
        txt_rfoffshoregaintax23spouse_cy.Enabled = false;
        txt_rfoffshorepayttax20spouse_cy.Enabled = false;
        txt_rfoffshorepayttax23spouse_cy.Enabled = false;
        txt_ringfencedirtspouse_cy.Enabled = false;
        txt_ringfenceeudirtspouse_cy.Enabled = false;
        txt_sigbuildingspouse_cy.Enabled = false;
        txt_stallionfeeusedspouse_cy.Enabled = false;
        txt_recalculatedincomespouse_cy.Enabled = false;
        txt_taxableincomespouse_cy.Enabled = false;
        txt_taxingtradeusedspouse_cy.Enabled = false;
        txt_taxliabsect485spouse_cy.Enabled = false;
        txt_tcomputationspouse_cy.Enabled = false;
        txt_templebaracccapallspouse_cy.Enabled = false;
        txt_templebarcapallspouse_cy.Enabled = false;
        txt_templebardblrentspouse_cy.Enabled = false;
        txt_terminallosssspouse_cy.Enabled = false;
        txt_thirdlevelspouse_cy.Enabled = false;
        txt_thresholdamtringfencespouse_cy.Enabled = false;
        txt_scomputationspouse_cy.Enabled = false;
        txt_totalcapallusedspouse_cy.Enabled = false;
        txt_totalringfencespouse_cy.Enabled = false;
        txt_caltotalringfencespouse_cy.Enabled = false;
        txt_townrenewacccapallspouse_cy.Enabled = false;
        txt_townrenewcapallspouse_cy.Enabled = false;
        txt_urbrenewacccapallspouse_cy.Enabled = false;
        txt_urbrenewcapallusedspouse_cy.Enabled = false;
        txt_urbrenewdblrentallspouse_cy.Enabled = false;
        txt_woodlandfeeusedspouse_cy.Enabled = false;
        txt_ycomputationspouse_cy.Enabled = false;
        // This editor name has no _cy suffix, unlike its neighbours. It is still toggled together
        // with the current-year group, in both this method and SpouseEnabled.
        txt_excessreliefspouse.Enabled = false;
        txt_ringfencedirtsec256spouse_cy.Enabled = false;
        txt_relintpdaqcompspouse_cy.Enabled = false;
        txt_wdaspecialpallspouse_cy.Enabled = false;
        txt_wdaindbuildingusedspouse_cy.Enabled = false;
        txt_bahotelusedspouse_cy.Enabled = false;
        txt_banursinghomeusedspouse_cy.Enabled = false;
        txt_baresidunitusedspouse_cy.Enabled = false;
        txt_baconvalhomeusedspouse_cy.Enabled = false;
        txt_bahospitalusedspouse_cy.Enabled = false;
        txt_basportinjclinusedspouse_cy.Enabled = false;
        txt_bamentalcareusedspouse_cy.Enabled = false;
        txt_baspecialballspouse_cy.Enabled = false;
        txt_baholidaycampusedspouse_cy.Enabled = false;
        txt_empinvestrelspouse_cy.Enabled = false;
        txt_s823aforeignstatespouse_cy.Enabled = false;
        txt_sec272aviationservicesspouse_cy.Enabled = false;
        txt_sec372refurbishmentofpremisesspouse_cy.Enabled = false;
        txt_baaviationservicesspouse_cy.Enabled = false;
        txt_sec382abresidentialaccommodationspouse_cy.Enabled = false;
        txt_sec372aadresidentialaccommodationspouse_cy.Enabled = false;
        txt_sec284wearntearallowspouse_cy.Enabled = false;
        txt_sec288balancingallownchargesspouse_cy.Enabled = false;
        // This editor is touched only for tax years of 2018 and later. For example, with TaxYear
        // 2017 the check fails and txt_childcarefitnesscentrespouse_cy keeps whatever Enabled
        // value it already had. With TaxYear 2018 it is disabled along with the rest.
        if (BriteRel.TaxYear >= 2018)
        {
            txt_childcarefitnesscentrespouse_cy.Enabled = false;
        }
        // These two editors sit outside the year check, so they are disabled for every tax year,
        // 2017 included.
        txt_rfoffshoregaintax60spouse_cy.Enabled = false;
        txt_rfoffshoregaintax80spouse_cy.Enabled = false;
     }

    /// <summary>
    /// Sets Enabled to true on the same spouse editors, in the same order, that SpouseDisabled
    /// turns off. The year check is the same, so calling one method and then the other returns
    /// every listed editor to the matching state. The list includes txt_relintpdaqcompspouse_cy,
    /// txt_relintpdaqcompextspouse_cy, txt_investfilmspouse_cy, txt_empinvestrelspouse_cy,
    /// txt_donatapprovbodiesspouse_cy, txt_sec284wearntearallowspouse_cy and
    /// txt_sec288balancingallownchargesspouse_cy. As a result, a call here after EnabledFalse2025
    /// re-enables those seven current-year spouse editors.
    /// </summary>
    private void SpouseEnabled()
    {
        // Each editor listed here should also appear in SpouseDisabled, so that switching the
        // spouse off and back on leaves no field stuck in either state.
        txt_adjustedincomespouse_cy.Enabled = true;
        txt_aggspecifiedreliefspouse_cy.Enabled = true;
        txt_wdaconvalhomeusedspouse_cy.Enabled = true;
        txt_wdaholidaycampusedspouse_cy.Enabled = true;
        txt_wdahospitalusedspouse_cy.Enabled = true;
        txt_wdahotelusedspouse_cy.Enabled = true;
        txt_wdamentalcareusedspouse_cy.Enabled = true;
        txt_wdanursinghomeusedspouse_cy.Enabled = true;
        txt_wdaresidunitusedspouse_cy.Enabled = true;
        txt_wdasportinjclinusedspouse_cy.Enabled = true;
        txt_carparkcapallspouse_cy.Enabled = true;
        txt_carryfwdexcessrelspouse_cy.Enabled = true;
        txt_carryfwdlossspouse_cy.Enabled = true;
        txt_childcarespouse_cy.Enabled = true;
        txt_clawbackreliefspouse_cy.Enabled = true;
        txt_custhsecapallspouse_cy.Enabled = true;
        txt_custhsedblrentspouse_cy.Enabled = true;
        txt_donatapprovbodiesspouse_cy.Enabled = true;
        txt_donatsportspouse_cy.Enabled = true;
        txt_entareacapallspouse_cy.Enabled = true;
        txt_exbookusedspouse_cy.Enabled = true;
        txt_exincpatentusedspouse_cy.Enabled = true;
        txt_exminingusedsec143spouse_cy.Enabled = true;
        txt_exminingusedspouse_cy.Enabled = true;
        txt_exmusicalusedspouse_cy.Enabled = true;
        txt_expaintingusedspouse_cy.Enabled = true;
        txt_expatentusedspouse_cy.Enabled = true;
        txt_explayusedspouse_cy.Enabled = true;
        txt_exprofwoodlandusedspouse_cy.Enabled = true;
        txt_exsculptureusedspouse_cy.Enabled = true;
        txt_greyhoundfeeusedspouse_cy.Enabled = true;
        txt_investfilmspouse_cy.Enabled = true;
        txt_lessorsreliefspouse_cy.Enabled = true;
        txt_maxreliefallowspouse_cy.Enabled = true;
        txt_midshannonacccapallspouse_cy.Enabled = true;
        txt_midshannoncapallspouse_cy.Enabled = true;
        txt_otherurbandblrentspouse_cy.Enabled = true;
        txt_otherurbanrenewalspouse_cy.Enabled = true;
        txt_overshopcapallspouse_cy.Enabled = true;
        txt_parkridefaccapallspouse_cy.Enabled = true;
        txt_parkrideschcapallspouse_cy.Enabled = true;
        txt_qualareasacccapallspouse_cy.Enabled = true;
        txt_qualresacccapallspouse_cy.Enabled = true;
        txt_qualrescapallspouse_cy.Enabled = true;
        txt_qualresdblrentallspouse_cy.Enabled = true;
        txt_qualruralacccapallspouse_cy.Enabled = true;
        txt_qualruralcapallspouse_cy.Enabled = true;
        txt_recalctaxableincomespouse_cy.Enabled = true;
        txt_taxableincome2anotapplyspouse_cy.Enabled = true;
        txt_reliefcaseivlossspouse_cy.Enabled = true;
        txt_reliefcasevlossspouse_cy.Enabled = true;
        txt_relintpdaqcompextspouse_cy.Enabled = true;
        txt_relintpdaqpshipspouse_cy.Enabled = true;
        txt_repaymenttaxusedspouse_cy.Enabled = true;
        txt_repaytaxreflossextspouse_cy.Enabled = true;
        txt_repaytaxreflossspouse_cy.Enabled = true;
        txt_rfflpgaintax23spouse_cy.Enabled = true;
        txt_rfflppayttax20spouse_cy.Enabled = true;
        txt_rfflppayttax23spouse_cy.Enabled = true;
        txt_rfoffshoregaintax23spouse_cy.Enabled = true;
        txt_rfoffshorepayttax20spouse_cy.Enabled = true;
        txt_rfoffshorepayttax23spouse_cy.Enabled = true;
        txt_ringfencedirtspouse_cy.Enabled = true;
        txt_ringfenceeudirtspouse_cy.Enabled = true;
        txt_sigbuildingspouse_cy.Enabled = true;
        txt_stallionfeeusedspouse_cy.Enabled = true;
        txt_recalculatedincomespouse_cy.Enabled = true;
        txt_taxableincomespouse_cy.Enabled = true;
        txt_taxingtradeusedspouse_cy.Enabled = true;
        txt_taxliabsect485spouse_cy.Enabled = true;
        txt_tcomputationspouse_cy.Enabled = true;
        txt_templebaracccapallspouse_cy.Enabled = true;
        txt_templebarcapallspouse_cy.Enabled = true;
        txt_templebardblrentspouse_cy.Enabled = true;
        txt_terminallosssspouse_cy.Enabled = true;
        txt_thirdlevelspouse_cy.Enabled = true;
        txt_thresholdamtringfencespouse_cy.Enabled = true;
        txt_scomputationspouse_cy.Enabled = true;
        txt_totalcapallusedspouse_cy.Enabled = true;
        txt_totalringfencespouse_cy.Enabled = true;
        txt_caltotalringfencespouse_cy.Enabled = true;
        txt_townrenewacccapallspouse_cy.Enabled = true;
        txt_townrenewcapallspouse_cy.Enabled = true;
        txt_urbrenewacccapallspouse_cy.Enabled = true;
        txt_urbrenewcapallusedspouse_cy.Enabled = true;
        txt_urbrenewdblrentallspouse_cy.Enabled = true;
        txt_woodlandfeeusedspouse_cy.Enabled = true;
        txt_ycomputationspouse_cy.Enabled = true;
        txt_excessreliefspouse.Enabled = true;
        txt_ringfencedirtsec256spouse_cy.Enabled = true;
        txt_relintpdaqcompspouse_cy.Enabled = true;
        txt_wdaspecialpallspouse_cy.Enabled = true;
        txt_wdaindbuildingusedspouse_cy.Enabled = true;
        txt_bahotelusedspouse_cy.Enabled = true;
        txt_banursinghomeusedspouse_cy.Enabled = true;
        txt_baresidunitusedspouse_cy.Enabled = true;
        txt_baconvalhomeusedspouse_cy.Enabled = true;
        txt_bahospitalusedspouse_cy.Enabled = true;
        txt_basportinjclinusedspouse_cy.Enabled = true;
        txt_bamentalcareusedspouse_cy.Enabled = true;
        txt_baspecialballspouse_cy.Enabled = true;
        txt_baholidaycampusedspouse_cy.Enabled = true;
        txt_empinvestrelspouse_cy.Enabled = true;
        txt_s823aforeignstatespouse_cy.Enabled = true;
        txt_sec272aviationservicesspouse_cy.Enabled = true;
        txt_sec372refurbishmentofpremisesspouse_cy.Enabled = true;
        txt_baaviationservicesspouse_cy.Enabled = true;
        txt_sec382abresidentialaccommodationspouse_cy.Enabled = true;
        txt_sec372aadresidentialaccommodationspouse_cy.Enabled = true;
        txt_sec284wearntearallowspouse_cy.Enabled = true;
        txt_sec288balancingallownchargesspouse_cy.Enabled = true;
        // Same year check as in SpouseDisabled. With TaxYear below 2018 this editor is left as it
        // was, neither enabled nor disabled by this call.
        if (BriteRel.TaxYear >= 2018)
        {
            txt_childcarefitnesscentrespouse_cy.Enabled = true;
        }
        // Like the pair in SpouseDisabled, these two are enabled for every tax year, outside the
        // 2018 check.
        txt_rfoffshoregaintax60spouse_cy.Enabled = true;
        txt_rfoffshoregaintax80spouse_cy.Enabled = true;
    }
   
    /// <summary>
    /// Only ever sets Enabled to false, on fourteen editor pairs covering seven reliefs. Each pair
    /// is a prior-year (_ly) and a current-year (_cy) editor, for self and for spouse. Nothing in
    /// this file sets the _ly editors or the self editors back to true. So once this runs, they
    /// stay disabled unless other code turns them on. The seven spouse _cy editors are different:
    /// SpouseEnabled turns them back on. For them to stay off, this method must run after any call
    /// to SpouseEnabled.
    /// </summary>
    private void EnabledFalse2025()
    {
        // The editors are grouped by relief, with the self pair followed by the spouse pair, and
        // each pair written as _ly then _cy.
        txt_relintpdaqcompself_ly.Enabled = false;
        txt_relintpdaqcompself_cy.Enabled = false;

        txt_relintpdaqcompspouse_ly.Enabled = false;
        txt_relintpdaqcompspouse_cy.Enabled = false;

        // The extended company variant is disabled alongside the plain txt_relintpdaqcomp editors
        // above, for the same four self, spouse, _ly and _cy combinations.
        txt_relintpdaqcompextself_ly.Enabled = false;
        txt_relintpdaqcompextself_cy.Enabled = false;

        txt_relintpdaqcompextspouse_ly.Enabled = false;
        txt_relintpdaqcompextspouse_cy.Enabled = false;

        txt_investfilmself_ly.Enabled = false;
        txt_investfilmself_cy.Enabled = false;

        txt_investfilmspouse_ly.Enabled = false;
        txt_investfilmspouse_cy.Enabled = false;

        txt_empinvestrelself_ly.Enabled = false;
        txt_empinvestrelself_cy.Enabled = false;

        txt_empinvestrelspouse_ly.Enabled = false;
        txt_empinvestrelspouse_cy.Enabled = false;

        // Both years are disabled here too. Setting Enabled does not change an editor's value, so
        // any amounts already typed into these fields stay in place.
        txt_donatapprovbodiesself_ly.Enabled = false;
        txt_donatapprovbodiesself_cy.Enabled = false;

        txt_donatapprovbodiesspouse_ly.Enabled = false;
        txt_donatapprovbodiesspouse_cy.Enabled = false;

        txt_sec284wearntearallowself_ly.Enabled = false;
        txt_sec284wearntearallowself_cy.Enabled = false;

        txt_sec284wearntearallowspouse_ly.Enabled = false;
        txt_sec284wearntearallowspouse_cy.Enabled = false;

        // This is the last group. After it, all 28 editors in this method are disabled, while
        // every spouse editor outside these seven reliefs keeps its prior state.
        txt_sec288balancingallownchargesself_ly.Enabled = false;
        txt_sec288balancingallownchargesself_cy.Enabled = false;

        txt_sec288balancingallownchargesspouse_ly.Enabled = false;
        txt_sec288balancingallownchargesspouse_cy.Enabled = false;

    }
}
}
