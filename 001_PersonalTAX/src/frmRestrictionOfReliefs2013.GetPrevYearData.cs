/*
 * Copies a stored record of last year's figures into the form's last-year text boxes. Each figure
 * gets one self box and one spouse box, and one figure goes into a single joint box. The method
 * relies on three members declared elsewhere in the partial class. objRestrictionofReliefs is the
 * shared record field, objRestrictionofReliefsDBL performs the fetch, and BriteRel supplies the
 * client, tax-year and connection values. Control runs straight through with no branches: reset,
 * fetch, format each figure, reset. This part also declares that the form derives from frm_Master.
 */
using System.Windows.Forms;

using PT_WinDataLayer;

using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Loads last year's restriction-of-reliefs record for the current client and copies each
        /// figure into its matching last-year box as display text. The record object is
        /// re-initialised at the end, so the boxes are where these figures can still be read after
        /// the method returns.
        /// </summary>
        public void GetPrevYearData()
        {
            // Re-initialises the record object held before the fetch. On the next line the
            // reference is replaced by whatever FetchPrevYearRecord returns.
            objRestrictionofReliefs.InitDatabaseField();

            // The lookup is keyed on the client and last year's tax-year ID, and the current
            // TaxYear is passed as well. The result must not be null, because every line below
            // reads a member of it and would throw NullReferenceException.
            objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                       
            // The custom format "#,###,###,###" has no zero placeholder, so a figure of 0 shows as
            // a blank box rather than "0". Grouping follows the current culture: under an English
            // culture 1234567 shows as "1,234,567" and -1500 as "-1,500". Digits beyond the
            // placeholders are still printed, so 1234567890123 gives "1,234,567,890,123". If a
            // field carries a fraction, it is rounded to a whole number for display only.
            txt_adjustedincomeself_ly.Text = objRestrictionofReliefs.adjustedincomeself.ToString("#,###,###,###").ToString();
            // Calling ToString on the formatted string returns that same string, so each box gets
            // exactly the text the custom format produced.
            txt_adjustedincomespouse_ly.Text = objRestrictionofReliefs.adjustedincomespouse.ToString("#,###,###,###").ToString();
            // Each figure fills a self box and then a spouse box. Every assignment is independent
            // of the others, so the order of these lines carries no meaning.
            txt_aggspecifiedreliefself_ly.Text = objRestrictionofReliefs.aggspecifiedreliefself.ToString("#,###,###,###").ToString();
            // The current-year counterparts of these two figures form the divisor in
            // CalculatrThresholdamount. That method reads only the _cy boxes, so the last-year
            // text written here takes no part in the formula.
            txt_aggspecifiedreliefspouse_ly.Text = objRestrictionofReliefs.aggspecifiedreliefspouse.ToString("#,###,###,###").ToString();
            // The boxes hold grouped text, so code that reads them back as numbers must accept
            // thousands separators and treat a blank box as zero. A plain int.Parse of "1,234"
            // throws FormatException.
            txt_wdaconvalhomeusedself_ly.Text = objRestrictionofReliefs.wdaconvalhomeusedself.ToString("#,###,###,###").ToString();
            // From here on, each line pairs a stored field with the box of the same name plus _ly.
            // If any line throws, the boxes above it already hold new text and the boxes below
            // keep their old text. The closing InitDatabaseField call is then skipped.
            txt_wdaconvalhomeusedspouse_ly.Text = objRestrictionofReliefs.wdaconvalhomeusedspouse.ToString("#,###,###,###").ToString();
            txt_wdaholidaycampusedself_ly.Text = objRestrictionofReliefs.wdaholidaycampusedself.ToString("#,###,###,###").ToString();
            txt_wdaholidaycampusedspouse_ly.Text = objRestrictionofReliefs.wdaholidaycampusedspouse.ToString("#,###,###,###").ToString();
            // These boxes are written through Text. The current-year calculations elsewhere in the
            // form read and write EditValue instead.
            txt_wdahospitalusedself_ly.Text = objRestrictionofReliefs.wdahospitalusedself.ToString("#,###,###,###").ToString();
            txt_wdahospitalusedspouse_ly.Text = objRestrictionofReliefs.wdahospitalusedspouse.ToString("#,###,###,###").ToString();
            txt_wdahotelusedself_ly.Text = objRestrictionofReliefs.wdahotelusedself.ToString("#,###,###,###").ToString();
            txt_wdahotelusedspouse_ly.Text = objRestrictionofReliefs.wdahotelusedspouse.ToString("#,###,###,###").ToString();
            txt_wdamentalcareusedself_ly.Text = objRestrictionofReliefs.wdamentalcareusedself.ToString("#,###,###,###").ToString();
            txt_wdamentalcareusedspouse_ly.Text = objRestrictionofReliefs.wdamentalcareusedspouse.ToString("#,###,###,###").ToString();
            txt_wdanursinghomeusedself_ly.Text = objRestrictionofReliefs.wdanursinghomeusedself.ToString("#,###,###,###").ToString();
            txt_wdanursinghomeusedspouse_ly.Text = objRestrictionofReliefs.wdanursinghomeusedspouse.ToString("#,###,###,###").ToString();
            txt_wdaresidunitusedself_ly.Text = objRestrictionofReliefs.wdaresidunitusedself.ToString("#,###,###,###").ToString();
            txt_wdaresidunitusedspouse_ly.Text = objRestrictionofReliefs.wdaresidunitusedspouse.ToString("#,###,###,###").ToString();
            txt_wdasportinjclinusedself_ly.Text = objRestrictionofReliefs.wdasportinjclinusedself.ToString("#,###,###,###").ToString();
            txt_wdasportinjclinusedspouse_ly.Text = objRestrictionofReliefs.wdasportinjclinusedspouse.ToString("#,###,###,###").ToString();
            // Every line in this run is independent, so a figure can be added or removed by
            // editing one self line and its spouse line together, with no effect on the rest.
            txt_besreliefself_ly.Text = objRestrictionofReliefs.besreliefself.ToString("#,###,###,###").ToString();
            txt_besreliefspouse_ly.Text = objRestrictionofReliefs.besreliefspouse.ToString("#,###,###,###").ToString();
            txt_carparkcapallself_ly.Text = objRestrictionofReliefs.carparkcapallself.ToString("#,###,###,###").ToString();
            txt_carparkcapallspouse_ly.Text = objRestrictionofReliefs.carparkcapallspouse.ToString("#,###,###,###").ToString();
            txt_carryfwdexcessrelself_ly.Text = objRestrictionofReliefs.carryfwdexcessrelself.ToString("#,###,###,###").ToString();
            txt_carryfwdexcessrelspouse_ly.Text = objRestrictionofReliefs.carryfwdexcessrelspouse.ToString("#,###,###,###").ToString();
            txt_carryfwdlossself_ly.Text = objRestrictionofReliefs.carryfwdlossself.ToString("#,###,###,###").ToString();
            txt_carryfwdlossspouse_ly.Text = objRestrictionofReliefs.carryfwdlossspouse.ToString("#,###,###,###").ToString();
            txt_childcareself_ly.Text = objRestrictionofReliefs.childcareself.ToString("#,###,###,###").ToString();
            txt_childcarespouse_ly.Text = objRestrictionofReliefs.childcarespouse.ToString("#,###,###,###").ToString();
            txt_clawbackreliefself_ly.Text = objRestrictionofReliefs.clawbackreliefself.ToString("#,###,###,###").ToString();
            txt_clawbackreliefspouse_ly.Text = objRestrictionofReliefs.clawbackreliefspouse.ToString("#,###,###,###").ToString();
            txt_custhsecapallself_ly.Text = objRestrictionofReliefs.custhsecapallself.ToString("#,###,###,###").ToString();
            txt_custhsecapallspouse_ly.Text = objRestrictionofReliefs.custhsecapallspouse.ToString("#,###,###,###").ToString();
            txt_custhsedblrentself_ly.Text = objRestrictionofReliefs.custhsedblrentself.ToString("#,###,###,###").ToString();
            txt_custhsedblrentspouse_ly.Text = objRestrictionofReliefs.custhsedblrentspouse.ToString("#,###,###,###").ToString();
            txt_donatapprovbodiesself_ly.Text = objRestrictionofReliefs.donatapprovbodiesself.ToString("#,###,###,###").ToString();
            txt_donatapprovbodiesspouse_ly.Text = objRestrictionofReliefs.donatapprovbodiesspouse.ToString("#,###,###,###").ToString();
            txt_donatsportself_ly.Text = objRestrictionofReliefs.donatsportself.ToString("#,###,###,###").ToString();
            txt_donatsportspouse_ly.Text = objRestrictionofReliefs.donatsportspouse.ToString("#,###,###,###").ToString();
            txt_entareacapallself_ly.Text = objRestrictionofReliefs.entareacapallself.ToString("#,###,###,###").ToString();
            txt_entareacapallspouse_ly.Text = objRestrictionofReliefs.entareacapallspouse.ToString("#,###,###,###").ToString();
            txt_exbookusedself_ly.Text = objRestrictionofReliefs.exbookusedself.ToString("#,###,###,###").ToString();
            txt_exbookusedspouse_ly.Text = objRestrictionofReliefs.exbookusedspouse.ToString("#,###,###,###").ToString();
            txt_exincpatentusedself_ly.Text = objRestrictionofReliefs.exincpatentusedself.ToString("#,###,###,###").ToString();
            txt_exincpatentusedspouse_ly.Text = objRestrictionofReliefs.exincpatentusedspouse.ToString("#,###,###,###").ToString();
            // exminingusedsec143 and exminingused are separate stored fields shown in separate
            // boxes. Neither is derived from the other here.
            txt_exminingusedsec143self_ly.Text = objRestrictionofReliefs.exminingusedsec143self.ToString("#,###,###,###").ToString();
            txt_exminingusedsec143spouse_ly.Text = objRestrictionofReliefs.exminingusedsec143spouse.ToString("#,###,###,###").ToString();
            txt_exminingusedself_ly.Text = objRestrictionofReliefs.exminingusedself.ToString("#,###,###,###").ToString();
            txt_exminingusedspouse_ly.Text = objRestrictionofReliefs.exminingusedspouse.ToString("#,###,###,###").ToString();
            txt_exmusicalusedself_ly.Text = objRestrictionofReliefs.exmusicalusedself.ToString("#,###,###,###").ToString();
            txt_exmusicalusedspouse_ly.Text = objRestrictionofReliefs.exmusicalusedspouse.ToString("#,###,###,###").ToString();
            txt_expaintingusedself_ly.Text = objRestrictionofReliefs.expaintingusedself.ToString("#,###,###,###").ToString();
            txt_expaintingusedspouse_ly.Text = objRestrictionofReliefs.expaintingusedspouse.ToString("#,###,###,###").ToString();
            txt_expatentusedself_ly.Text = objRestrictionofReliefs.expatentusedself.ToString("#,###,###,###").ToString();
            txt_expatentusedspouse_ly.Text = objRestrictionofReliefs.expatentusedspouse.ToString("#,###,###,###").ToString();
            txt_explayusedself_ly.Text = objRestrictionofReliefs.explayusedself.ToString("#,###,###,###").ToString();
            txt_explayusedspouse_ly.Text = objRestrictionofReliefs.explayusedspouse.ToString("#,###,###,###").ToString();
            txt_exprofwoodlandusedself_ly.Text = objRestrictionofReliefs.exprofwoodlandusedself.ToString("#,###,###,###").ToString();
            txt_exprofwoodlandusedspouse_ly.Text = objRestrictionofReliefs.exprofwoodlandusedspouse.ToString("#,###,###,###").ToString();
            txt_exsculptureusedself_ly.Text = objRestrictionofReliefs.exsculptureusedself.ToString("#,###,###,###").ToString();
            txt_exsculptureusedspouse_ly.Text = objRestrictionofReliefs.exsculptureusedspouse.ToString("#,###,###,###").ToString();
            // As throughout, a figure that is zero shows as an empty box. A user cannot tell a
            // stored zero from a missing figure by looking at these boxes.
            txt_greyhoundfeeusedself_ly.Text = objRestrictionofReliefs.greyhoundfeeusedself.ToString("#,###,###,###").ToString();
            txt_greyhoundfeeusedspouse_ly.Text = objRestrictionofReliefs.greyhoundfeeusedspouse.ToString("#,###,###,###").ToString();
            txt_investfilmself_ly.Text = objRestrictionofReliefs.investfilmself.ToString("#,###,###,###").ToString();
            txt_investfilmspouse_ly.Text = objRestrictionofReliefs.investfilmspouse.ToString("#,###,###,###").ToString();
            txt_lessorsreliefself_ly.Text = objRestrictionofReliefs.lessorsreliefself.ToString("#,###,###,###").ToString();
            txt_lessorsreliefspouse_ly.Text = objRestrictionofReliefs.lessorsreliefspouse.ToString("#,###,###,###").ToString();
            // The current-year max-relief box is computed by CalculateadjustedincomeSelf from
            // adjusted income. This last-year box shows only the stored figure and is not
            // recomputed from last year's adjusted income.
            txt_maxreliefallowself_ly.Text = objRestrictionofReliefs.maxreliefallowself.ToString("#,###,###,###").ToString();
            txt_maxreliefallowspouse_ly.Text = objRestrictionofReliefs.maxreliefallowspouse.ToString("#,###,###,###").ToString();
            // The acc and non-acc capital-allowance fields, such as midshannonacccapall and
            // midshannoncapall, are distinct stored values, each shown in its own box.
            txt_midshannonacccapallself_ly.Text = objRestrictionofReliefs.midshannonacccapallself.ToString("#,###,###,###").ToString();
            txt_midshannonacccapallspouse_ly.Text = objRestrictionofReliefs.midshannonacccapallspouse.ToString("#,###,###,###").ToString();
            txt_midshannoncapallself_ly.Text = objRestrictionofReliefs.midshannoncapallself.ToString("#,###,###,###").ToString();
            txt_midshannoncapallspouse_ly.Text = objRestrictionofReliefs.midshannoncapallspouse.ToString("#,###,###,###").ToString();
            txt_otherurbandblrentself_ly.Text = objRestrictionofReliefs.otherurbandblrentself.ToString("#,###,###,###").ToString();
            txt_otherurbandblrentspouse_ly.Text = objRestrictionofReliefs.otherurbandblrentspouse.ToString("#,###,###,###").ToString();
            txt_otherurbanrenewalself_ly.Text = objRestrictionofReliefs.otherurbanrenewalself.ToString("#,###,###,###").ToString();
            txt_otherurbanrenewalspouse_ly.Text = objRestrictionofReliefs.otherurbanrenewalspouse.ToString("#,###,###,###").ToString();
            txt_overshopcapallself_ly.Text = objRestrictionofReliefs.overshopcapallself.ToString("#,###,###,###").ToString();
            txt_overshopcapallspouse_ly.Text = objRestrictionofReliefs.overshopcapallspouse.ToString("#,###,###,###").ToString();
            txt_parkridefaccapallself_ly.Text = objRestrictionofReliefs.parkridefaccapallself.ToString("#,###,###,###").ToString();
            txt_parkridefaccapallspouse_ly.Text = objRestrictionofReliefs.parkridefaccapallspouse.ToString("#,###,###,###").ToString();
            txt_parkrideschcapallself_ly.Text = objRestrictionofReliefs.parkrideschcapallself.ToString("#,###,###,###").ToString();
            txt_parkrideschcapallspouse_ly.Text = objRestrictionofReliefs.parkrideschcapallspouse.ToString("#,###,###,###").ToString();
            txt_qualareasacccapallself_ly.Text = objRestrictionofReliefs.qualareasacccapallself.ToString("#,###,###,###").ToString();
            txt_qualareasacccapallspouse_ly.Text = objRestrictionofReliefs.qualareasacccapallspouse.ToString("#,###,###,###").ToString();
            txt_qualresacccapallself_ly.Text = objRestrictionofReliefs.qualresacccapallself.ToString("#,###,###,###").ToString();
            txt_qualresacccapallspouse_ly.Text = objRestrictionofReliefs.qualresacccapallspouse.ToString("#,###,###,###").ToString();
            txt_qualrescapallself_ly.Text = objRestrictionofReliefs.qualrescapallself.ToString("#,###,###,###").ToString();
            txt_qualrescapallspouse_ly.Text = objRestrictionofReliefs.qualrescapallspouse.ToString("#,###,###,###").ToString();
            txt_qualresdblrentallself_ly.Text = objRestrictionofReliefs.qualresdblrentallself.ToString("#,###,###,###").ToString();
            txt_qualresdblrentallspouse_ly.Text = objRestrictionofReliefs.qualresdblrentallspouse.ToString("#,###,###,###").ToString();
            txt_qualruralacccapallself_ly.Text = objRestrictionofReliefs.qualruralacccapallself.ToString("#,###,###,###").ToString();
            txt_qualruralacccapallspouse_ly.Text = objRestrictionofReliefs.qualruralacccapallspouse.ToString("#,###,###,###").ToString();
            txt_qualruralcapallself_ly.Text = objRestrictionofReliefs.qualruralcapallself.ToString("#,###,###,###").ToString();
            txt_qualruralcapallspouse_ly.Text = objRestrictionofReliefs.qualruralcapallspouse.ToString("#,###,###,###").ToString();
            // recalctaxableincome is a separate field from recalculatedincome, which is loaded
            // further down. The two boxes are filled independently.
            txt_recalctaxableincomeself_ly.Text = objRestrictionofReliefs.recalctaxableincomeself.ToString("#,###,###,###").ToString();
            txt_recalctaxableincomespouse_ly.Text = objRestrictionofReliefs.recalctaxableincomespouse.ToString("#,###,###,###").ToString();
            // For the current year, the taxable-income Leave handler copies taxable income into
            // the taxableincome2anotapply box. Here that box is loaded from its own stored field,
            // so it can differ from the last-year taxable-income box.
            txt_taxableincome2anotapplyself_ly.Text = objRestrictionofReliefs.taxableincome2anotapplyself.ToString("#,###,###,###").ToString();
            txt_taxableincome2anotapplyspouse_ly.Text = objRestrictionofReliefs.taxableincome2anotapplyspouse.ToString("#,###,###,###").ToString();
            txt_reliefcaseivlossself_ly.Text = objRestrictionofReliefs.reliefcaseivlossself.ToString("#,###,###,###").ToString();
            txt_reliefcaseivlossspouse_ly.Text = objRestrictionofReliefs.reliefcaseivlossspouse.ToString("#,###,###,###").ToString();
            txt_reliefcasevlossself_ly.Text = objRestrictionofReliefs.reliefcasevlossself.ToString("#,###,###,###").ToString();
            txt_reliefcasevlossspouse_ly.Text = objRestrictionofReliefs.reliefcasevlossspouse.ToString("#,###,###,###").ToString();
            // relintpdaqcompext is a different field from relintpdaqcomp, which is loaded near the
            // end.
            txt_relintpdaqcompextself_ly.Text = objRestrictionofReliefs.relintpdaqcompextself.ToString("#,###,###,###").ToString();
            txt_relintpdaqcompextspouse_ly.Text = objRestrictionofReliefs.relintpdaqcompextspouse.ToString("#,###,###,###").ToString();
            txt_relintpdaqpshipself_ly.Text = objRestrictionofReliefs.relintpdaqpshipself.ToString("#,###,###,###").ToString();
            txt_relintpdaqpshipspouse_ly.Text = objRestrictionofReliefs.relintpdaqpshipspouse.ToString("#,###,###,###").ToString();
            txt_repaymenttaxusedself_ly.Text = objRestrictionofReliefs.repaymenttaxusedself.ToString("#,###,###,###").ToString();
            txt_repaymenttaxusedspouse_ly.Text = objRestrictionofReliefs.repaymenttaxusedspouse.ToString("#,###,###,###").ToString();
            txt_repaytaxreflossextself_ly.Text = objRestrictionofReliefs.repaytaxreflossextself.ToString("#,###,###,###").ToString();
            txt_repaytaxreflossextspouse_ly.Text = objRestrictionofReliefs.repaytaxreflossextspouse.ToString("#,###,###,###").ToString();
            txt_repaytaxreflossself_ly.Text = objRestrictionofReliefs.repaytaxreflossself.ToString("#,###,###,###").ToString();
            txt_repaytaxreflossspouse_ly.Text = objRestrictionofReliefs.repaytaxreflossspouse.ToString("#,###,###,###").ToString();
            // Names in this run differ only by a middle part and a trailing number. On every line
            // the box and the field carry the same number, so a box ending 20 always shows the
            // field ending 20.
            txt_rfflpgaintax23self_ly.Text = objRestrictionofReliefs.rfflpgaintax23self.ToString("#,###,###,###").ToString();
            txt_rfflpgaintax23spouse_ly.Text = objRestrictionofReliefs.rfflpgaintax23spouse.ToString("#,###,###,###").ToString();
            txt_rfflppayttax20self_ly.Text = objRestrictionofReliefs.rfflppayttax20self.ToString("#,###,###,###").ToString();
            txt_rfflppayttax20spouse_ly.Text = objRestrictionofReliefs.rfflppayttax20spouse.ToString("#,###,###,###").ToString();
            txt_rfflppayttax23self_ly.Text = objRestrictionofReliefs.rfflppayttax23self.ToString("#,###,###,###").ToString();
            txt_rfflppayttax23spouse_ly.Text = objRestrictionofReliefs.rfflppayttax23spouse.ToString("#,###,###,###").ToString();
            txt_rfoffshoregaintax23self_ly.Text = objRestrictionofReliefs.rfoffshoregaintax23self.ToString("#,###,###,###").ToString();
            txt_rfoffshoregaintax23spouse_ly.Text = objRestrictionofReliefs.rfoffshoregaintax23spouse.ToString("#,###,###,###").ToString();
            txt_rfoffshorepayttax20self_ly.Text = objRestrictionofReliefs.rfoffshorepayttax20self.ToString("#,###,###,###").ToString();
            txt_rfoffshorepayttax20spouse_ly.Text = objRestrictionofReliefs.rfoffshorepayttax20spouse.ToString("#,###,###,###").ToString();
            txt_rfoffshorepayttax23self_ly.Text = objRestrictionofReliefs.rfoffshorepayttax23self.ToString("#,###,###,###").ToString();
            txt_rfoffshorepayttax23spouse_ly.Text = objRestrictionofReliefs.rfoffshorepayttax23spouse.ToString("#,###,###,###").ToString();
            // ringfencedirt, ringfenceeudirt and, further down, ringfencedirtsec256 are three
            // separate stored fields, each shown in its own pair of boxes.
            txt_ringfencedirtself_ly.Text = objRestrictionofReliefs.ringfencedirtself.ToString("#,###,###,###").ToString();
            txt_ringfencedirtspouse_ly.Text = objRestrictionofReliefs.ringfencedirtspouse.ToString("#,###,###,###").ToString();
            txt_ringfenceeudirtself_ly.Text = objRestrictionofReliefs.ringfenceeudirtself.ToString("#,###,###,###").ToString();
            txt_ringfenceeudirtspouse_ly.Text = objRestrictionofReliefs.ringfenceeudirtspouse.ToString("#,###,###,###").ToString();
            txt_sigbuildingself_ly.Text = objRestrictionofReliefs.sigbuildingself.ToString("#,###,###,###").ToString();
            txt_sigbuildingspouse_ly.Text = objRestrictionofReliefs.sigbuildingspouse.ToString("#,###,###,###").ToString();
            txt_stallionfeeusedself_ly.Text = objRestrictionofReliefs.stallionfeeusedself.ToString("#,###,###,###").ToString();
            txt_stallionfeeusedspouse_ly.Text = objRestrictionofReliefs.stallionfeeusedspouse.ToString("#,###,###,###").ToString();
            txt_recalculatedincomeself_ly.Text = objRestrictionofReliefs.recalculatedincomeself.ToString("#,###,###,###").ToString();
            txt_recalculatedincomespouse_ly.Text = objRestrictionofReliefs.recalculatedincomespouse.ToString("#,###,###,###").ToString();
            // In the current year, taxable income is mirrored into the tcomputation box by a Leave
            // handler. For last year, both boxes are read from their own stored fields.
            txt_taxableincomeself_ly.Text = objRestrictionofReliefs.taxableincomeself.ToString("#,###,###,###").ToString();
            txt_taxableincomespouse_ly.Text = objRestrictionofReliefs.taxableincomespouse.ToString("#,###,###,###").ToString();
            txt_taxingtradeusedself_ly.Text = objRestrictionofReliefs.taxingtradeusedself.ToString("#,###,###,###").ToString();
            txt_taxingtradeusedspouse_ly.Text = objRestrictionofReliefs.taxingtradeusedspouse.ToString("#,###,###,###").ToString();
            txt_taxliabsect485self_ly.Text = objRestrictionofReliefs.taxliabsect485self.ToString("#,###,###,###").ToString();
            txt_taxliabsect485spouse_ly.Text = objRestrictionofReliefs.taxliabsect485spouse.ToString("#,###,###,###").ToString();
            txt_tcomputationself_ly.Text = objRestrictionofReliefs.tcomputationself.ToString("#,###,###,###").ToString();
            txt_tcomputationspouse_ly.Text = objRestrictionofReliefs.tcomputationspouse.ToString("#,###,###,###").ToString();
            txt_templebaracccapallself_ly.Text = objRestrictionofReliefs.templebaracccapallself.ToString("#,###,###,###").ToString();
            txt_templebaracccapallspouse_ly.Text = objRestrictionofReliefs.templebaracccapallspouse.ToString("#,###,###,###").ToString();
            txt_templebarcapallself_ly.Text = objRestrictionofReliefs.templebarcapallself.ToString("#,###,###,###").ToString();
            txt_templebarcapallspouse_ly.Text = objRestrictionofReliefs.templebarcapallspouse.ToString("#,###,###,###").ToString();
            txt_templebardblrentself_ly.Text = objRestrictionofReliefs.templebardblrentself.ToString("#,###,###,###").ToString();
            txt_templebardblrentspouse_ly.Text = objRestrictionofReliefs.templebardblrentspouse.ToString("#,###,###,###").ToString();
            // The spouse box is spelt terminallosss, but the spouse field it reads is spelt
            // terminalloss with one s fewer. The self box and self field both use terminallosss,
            // so searches and renames must follow these exact spellings.
            txt_terminallosssself_ly.Text = objRestrictionofReliefs.terminallosssself.ToString("#,###,###,###").ToString();
            txt_terminallosssspouse_ly.Text = objRestrictionofReliefs.terminallossspouse.ToString("#,###,###,###").ToString();
            txt_thirdlevelself_ly.Text = objRestrictionofReliefs.thirdlevelself.ToString("#,###,###,###").ToString();
            txt_thirdlevelspouse_ly.Text = objRestrictionofReliefs.thirdlevelspouse.ToString("#,###,###,###").ToString();
            // The current-year threshold is calculated and rounded to a whole number in
            // CalculatrThresholdamount. Last year's threshold is shown as stored, and the format
            // only rounds it for display.
            txt_thresholdamtringfenceself_ly.Text = objRestrictionofReliefs.thresholdamtringfenceself.ToString("#,###,###,###").ToString();
            txt_thresholdamtringfencespouse_ly.Text = objRestrictionofReliefs.thresholdamtringfencespouse.ToString("#,###,###,###").ToString();
            // The same stored total fills both the totalcapallused box and the caltotalcapallused
            // box, so after this load the two always show identical text.
            txt_totalcapallusedself_ly.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,###").ToString();
            txt_totalcapallusedspouse_ly.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,###").ToString();
            // The stored total is shown as saved. Nothing here adds up the individual
            // capital-allowance boxes, so the total is not checked against them.
            txt_caltotalcapallusedself_ly.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,###").ToString();
            txt_caltotalcapallusedspouse_ly.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,###").ToString();
            // As with capital allowances, one stored ring-fence total fills both the
            // totalringfence box and the caltotalringfence box.
            txt_totalringfenceself_ly.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,###").ToString();
            txt_totalringfencespouse_ly.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,###").ToString();
            // The stored ring-fence total is likewise shown as saved, with no check against the
            // individual ring-fence boxes.
            txt_caltotalringfenceself_ly.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,###").ToString();
            txt_caltotalringfencespouse_ly.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,###").ToString();
            txt_townrenewacccapallself_ly.Text = objRestrictionofReliefs.townrenewacccapallself.ToString("#,###,###,###").ToString();
            txt_townrenewacccapallspouse_ly.Text = objRestrictionofReliefs.townrenewacccapallspouse.ToString("#,###,###,###").ToString();
            txt_townrenewcapallself_ly.Text = objRestrictionofReliefs.townrenewcapallself.ToString("#,###,###,###").ToString();
            txt_townrenewcapallspouse_ly.Text = objRestrictionofReliefs.townrenewcapallspouse.ToString("#,###,###,###").ToString();
            txt_urbrenewacccapallself_ly.Text = objRestrictionofReliefs.urbrenewacccapallself.ToString("#,###,###,###").ToString();
            txt_urbrenewacccapallspouse_ly.Text = objRestrictionofReliefs.urbrenewacccapallspouse.ToString("#,###,###,###").ToString();
            // Unlike its neighbours, urbrenewcapallused ends in used. The box name matches the
            // field spelling exactly.
            txt_urbrenewcapallusedself_ly.Text = objRestrictionofReliefs.urbrenewcapallusedself.ToString("#,###,###,###").ToString();
            txt_urbrenewcapallusedspouse_ly.Text = objRestrictionofReliefs.urbrenewcapallusedspouse.ToString("#,###,###,###").ToString();
            txt_urbrenewdblrentallself_ly.Text = objRestrictionofReliefs.urbrenewdblrentallself.ToString("#,###,###,###").ToString();
            txt_urbrenewdblrentallspouse_ly.Text = objRestrictionofReliefs.urbrenewdblrentallspouse.ToString("#,###,###,###").ToString();
            txt_woodlandfeeusedself_ly.Text = objRestrictionofReliefs.woodlandfeeusedself.ToString("#,###,###,###").ToString();
            txt_woodlandfeeusedspouse_ly.Text = objRestrictionofReliefs.woodlandfeeusedspouse.ToString("#,###,###,###").ToString();
            // In the current year, the y-computation box mirrors the max-relief box. Here it is
            // read from its own stored field, so the two last-year boxes need not agree.
            txt_ycomputationself_ly.Text = objRestrictionofReliefs.ycomputationself.ToString("#,###,###,###").ToString();
            txt_ycomputationspouse_ly.Text = objRestrictionofReliefs.ycomputationspouse.ToString("#,###,###,###").ToString();
            // Joint taxable income is a single figure rather than a self and spouse pair, so it
            // fills one box only.
            txt_jointtaxableinc.Text = objRestrictionofReliefs.jointtaxableinc.ToString("#,###,###,###").ToString();
            // wdaspecialpall and baspecialball are separate stored fields, each shown in its own
            // pair of boxes.
            txt_wdaspecialpallself_ly.Text = objRestrictionofReliefs.wdaspecialpallself.ToString("#,###,###,###").ToString();
            txt_wdaspecialpallspouse_ly.Text = objRestrictionofReliefs.wdaspecialpallspouse.ToString("#,###,###,###").ToString();
            txt_baspecialballself_ly.Text = objRestrictionofReliefs.baspecialballself.ToString("#,###,###,###").ToString();
            txt_baspecialballspouse_ly.Text = objRestrictionofReliefs.baspecialballspouse.ToString("#,###,###,###").ToString();
            txt_ringfencedirtsec256self_ly.Text = objRestrictionofReliefs.ringfencedirtsec256self.ToString("#,###,###,###").ToString();
            txt_ringfencedirtsec256spouse_ly.Text = objRestrictionofReliefs.ringfencedirtsec256spouse.ToString("#,###,###,###").ToString();
            txt_wdaindbuildingusedself_ly.Text = objRestrictionofReliefs.wdaindbuildingusedself.ToString("#,###,###,###").ToString();
            txt_wdaindbuildingusedspouse_ly.Text = objRestrictionofReliefs.wdaindbuildingusedspouse.ToString("#,###,###,###").ToString();
            // The ba fields from here on use the same suffixes as the wda fields loaded near the
            // top (hotel, nursinghome, residunit, convalhome, hospital, sportinjclin, mentalcare,
            // holidaycamp). Each is a separate stored field with its own boxes.
            txt_bahotelusedself_ly.Text = objRestrictionofReliefs.bahotelusedself.ToString("#,###,###,###").ToString();
            txt_bahotelusedspouse_ly.Text = objRestrictionofReliefs.bahotelusedspouse.ToString("#,###,###,###").ToString();
            txt_banursinghomeusedself_ly.Text = objRestrictionofReliefs.banursinghomeusedself.ToString("#,###,###,###").ToString();
            txt_banursinghomeusedspouse_ly.Text = objRestrictionofReliefs.banursinghomeusedspouse.ToString("#,###,###,###").ToString();
            txt_baresidunitusedself_ly.Text = objRestrictionofReliefs.baresidunitusedself.ToString("#,###,###,###").ToString();
            txt_baresidunitusedspouse_ly.Text = objRestrictionofReliefs.baresidunitusedspouse.ToString("#,###,###,###").ToString();
            txt_baconvalhomeusedself_ly.Text = objRestrictionofReliefs.baconvalhomeusedself.ToString("#,###,###,###").ToString();
            txt_baconvalhomeusedspouse_ly.Text = objRestrictionofReliefs.baconvalhomeusedspouse.ToString("#,###,###,###").ToString();
            txt_bahospitalusedself_ly.Text = objRestrictionofReliefs.bahospitalusedself.ToString("#,###,###,###").ToString();
            txt_bahospitalusedspouse_ly.Text = objRestrictionofReliefs.bahospitalusedspouse.ToString("#,###,###,###").ToString();
            txt_basportinjclinusedself_ly.Text = objRestrictionofReliefs.basportinjclinusedself.ToString("#,###,###,###").ToString();
            txt_basportinjclinusedspouse_ly.Text = objRestrictionofReliefs.basportinjclinusedspouse.ToString("#,###,###,###").ToString();
            txt_bamentalcareusedself_ly.Text = objRestrictionofReliefs.bamentalcareusedself.ToString("#,###,###,###").ToString();
            txt_bamentalcareusedspouse_ly.Text = objRestrictionofReliefs.bamentalcareusedspouse.ToString("#,###,###,###").ToString();
            txt_baholidaycampusedself_ly.Text = objRestrictionofReliefs.baholidaycampusedself.ToString("#,###,###,###").ToString();
            txt_baholidaycampusedspouse_ly.Text = objRestrictionofReliefs.baholidaycampusedspouse.ToString("#,###,###,###").ToString();
            txt_relintpdaqcompself_ly.Text = objRestrictionofReliefs.relintpdaqcompself.ToString("#,###,###,###").ToString();
            txt_relintpdaqcompspouse_ly.Text = objRestrictionofReliefs.relintpdaqcompspouse.ToString("#,###,###,###").ToString();
            // These two use "#,###,###,##0". The final 0 placeholder makes a zero figure display
            // as "0" instead of a blank box, and 1500 still shows as "1,500".
            txt_empinvestrelself_ly.Text = objRestrictionofReliefs.empinvestrelself.ToString("#,###,###,##0").ToString();
            // These are the last figures read from the fetched record before the next statement
            // resets it.
            txt_empinvestrelspouse_ly.Text = objRestrictionofReliefs.empinvestrelspouse.ToString("#,###,###,##0").ToString();

            // This runs only after every box has been filled, so the strings already assigned to
            // Text are unaffected. Code after this call that needs last year's figures should take
            // them from the boxes, not from the record object.
            objRestrictionofReliefs.InitDatabaseField();
        }
    }
}
