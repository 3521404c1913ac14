/*
 * Sums the current-year amounts typed into the form's relief text boxes, once for self and once
 * for spouse, and writes each sum back into other boxes on the same form as a whole number with
 * group separators. SpecifiedReliefTotal reads a long fixed list of boxes through SetDoubleValue,
 * fills three output boxes per person and only then calls CalculatrThresholdamount.
 * RingFencedTotal does the same over nine boxes per person into two outputs, and a click handler
 * reruns it. Each call starts its sums at zero and rebuilds them from the boxes' current text. A
 * leave handler triggers calculate(), and a spin handler turns off spinning on one box.
 */
using System;
using System.Windows.Forms;

#region DevExpress

using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


#endregion
namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : Personal_TAX.frm_Master
    {
        #region Event Top

        /// <summary>
        /// Recomputes the specified-relief totals from scratch: each input box's trimmed text goes
        /// through SetDoubleValue and the result is added to the person's running sum. The self
        /// list and the spouse list name the same fields in the same order, differing only in the
        /// self/spouse part of the name. A box added to one list must be added to the other as
        /// well, or the two totals will cover different reliefs.
        /// </summary>
        public void SpecifiedReliefTotal()
        {
            //SPECIFIED RELIEF TOTAL SELFDOUBLE

            double dblSpecifiedReliefTotalSelf = 0;
            // Both sums start at zero on every call, so nothing carries over from the last run;
            // calling the method twice with unchanged boxes writes the same text both times.
            double dblSpecifiedReliefSpouseTotalSpouse = 0;

            // Trim removes surrounding whitespace before the text reaches SetDoubleValue, so a
            // value typed as " 500 " goes to it as "500".
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_explayusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());

            //add 2015-01-17
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim()); //added 20150103
            // This box and the one before it also appear, in the same position, in the spouse list
            // below.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim()); //added 20150103

            // The eight wda boxes are one block; the eight ba boxes further down follow the same
            // hotel, nursing home, residential unit, convalescent home, hospital, sports injury
            // clinic, mental care and holiday camp order.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());


            // These two boxes are added to the same total as the capital allowance boxes; nothing
            // here gives them a separate subtotal.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());

            // The 23 boxes in this run hold allowance and double rent amounts; each adds straight
            // into the self total with no cap or sign check here.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_templebarcapallself_cy.Text.Trim()); //updated 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_urbrenewacccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim()); //updated 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());

            // Loss, clawback and carry-forward amounts are summed with the same plus sign as the
            // reliefs, so whatever sign SetDoubleValue returns for a box is the sign that enters
            // the total.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_investfilmself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());

            // The boxes from here to the end of the self list run in the same order as the spouse
            // boxes below; keep the two sequences aligned when editing.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_besreliefself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_childcareself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_donatsportself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());

            //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());


            // The ba block mirrors the wda block above item for item, so both places need updating
            // when a new building type is added.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_bahotelusedself_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim()); //ADD 20150103


            //ADDED BASED ON BAPPENDIX

            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());

            // The wda special box and this ba special box are the only two boxes between the ba
            // block and relintpdaqcomp in both lists.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_baspecialballself_cy.Text.Trim());

            // relintpdaqcomp is counted here, separately from the relintpdaqcompext and
            // relintpdaqpship boxes added earlier; all three go into the same total.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());

            // Six further relief boxes, then two allowance and charge boxes, close the self list.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_s823aforeignstateself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_reliefcasevlossself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_sec272aviationservicesself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_sec372refurbishmentofpremisesself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_baaviationservicesself_cy.Text.Trim());

            // These are the last two inputs read for self; the sum is complete after the next line
            // and is written out below.
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_sec284wearntearallowself_cy.Text.Trim());
            dblSpecifiedReliefTotalSelf += SetDoubleValue(txt_sec288balancingallownchargesself_cy.Text.Trim());

            // The custom format "#,###,###,###" rounds to a whole number and inserts the culture's
            // group separator; a sum of 1234567.6 shows as "1,234,568" under a comma-grouping
            // culture. Digits above the pattern are still shown, so 12345678901 becomes
            // "12,345,678,901". A sum of exactly zero produces an empty string, since #
            // placeholders print no insignificant zeros, and a negative sum gets a leading minus
            // sign.
            txt_totalcapallusedself_cy.Text = dblSpecifiedReliefTotalSelf.ToString("#,###,###,###").ToString();


            //update this section 20150103
            txt_aggspecifiedreliefself_cy.Text = dblSpecifiedReliefTotalSelf.ToString("#,###,###,###").ToString();
            // The aggregate box and the computation box receive exactly the same string as the
            // total box, so all three always show the same self figure after this method runs.
            txt_scomputationself_cy.Text = dblSpecifiedReliefTotalSelf.ToString("#,###,###,###").ToString();



            //SPECIFIED RELIEF TOTAL SPOUSE DOUBLE
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_stallionfeeusedspouse_cy.Text.Trim());
            // The spouse list repeats the self list field for field; its running sum is separate,
            // so self amounts never leak into the spouse total.
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_greyhoundfeeusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_woodlandfeeusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_exminingusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_exminingusedsec143spouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_exbookusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_explayusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_exmusicalusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_expaintingusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_exsculptureusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_exprofwoodlandusedspouse_cy.Text.Trim());

            //add 2015-01-17
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_relintpdaqcompextspouse_cy.Text.Trim()); //added 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_relintpdaqpshipspouse_cy.Text.Trim()); //added 20150103


            // The spouse wda block, in the same order as the self block.
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdahotelusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdanursinghomeusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdaresidunitusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdaconvalhomeusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdahospitalusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdasportinjclinusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdamentalcareusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdaholidaycampusedspouse_cy.Text.Trim());



            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_taxingtradeusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_repaymenttaxusedspouse_cy.Text.Trim());

            // Spouse allowance and double rent boxes, 23 in a row, matching the self run.
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_custhsecapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_custhsedblrentspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_templebaracccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_templebarcapallspouse_cy.Text.Trim()); //updated 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_templebardblrentspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_urbrenewacccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_urbrenewcapallusedspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_entareacapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_carparkcapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_urbrenewdblrentallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_qualresacccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_qualrescapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_qualresdblrentallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_qualareasacccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_overshopcapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_qualruralacccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_qualruralcapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_parkridefaccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_parkrideschcapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_townrenewacccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_townrenewcapallspouse_cy.Text.Trim()); //updated 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_midshannonacccapallspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_midshannoncapallspouse_cy.Text.Trim());

            // Spouse loss, clawback and carry-forward amounts, then the spouse relief boxes, with
            // no blank line between the two groups unlike the self list.
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_lessorsreliefspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_clawbackreliefspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_repaytaxreflossspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_repaytaxreflossextspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_carryfwdlossspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_reliefcaseivlossspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_terminallosssspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_investfilmspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_sigbuildingspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_carryfwdexcessrelspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_besreliefspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_thirdlevelspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_childcarespouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_donatsportspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_otherurbanrenewalspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_otherurbandblrentspouse_cy.Text.Trim());

            //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdaindbuildingusedspouse_cy.Text.Trim());


            // Spouse ba block, matching both the self ba block and the spouse wda block above.
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_bahotelusedspouse_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_banursinghomeusedspouse_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_baresidunitusedspouse_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_baconvalhomeusedspouse_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_bahospitalusedspouse_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_basportinjclinusedspouse_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_bamentalcareusedspouse_cy.Text.Trim()); //ADD 20150103
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_baholidaycampusedspouse_cy.Text.Trim()); //ADD 20150103


            //ADDED BASED ON BAPPENDIX

            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_wdaspecialpallspouse_cy.Text.Trim());
            // The spouse special-allowance pair, matching the two self boxes in the same place.
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_baspecialballspouse_cy.Text.Trim());

            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_relintpdaqcompspouse_cy.Text.Trim());

            // The remaining spouse relief boxes, in the same order as the self list.
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_empinvestrelspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_s823aforeignstatespouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_reliefcasevlossspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_sec272aviationservicesspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_sec372refurbishmentofpremisesspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_baaviationservicesspouse_cy.Text.Trim());

            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_sec284wearntearallowspouse_cy.Text.Trim());
            dblSpecifiedReliefSpouseTotalSpouse += SetDoubleValue(txt_sec288balancingallownchargesspouse_cy.Text.Trim());

            // Same format as the self total: whole-number rounding, group separators, and an empty
            // string when the spouse sum is zero.
            txt_totalcapallusedspouse_cy.Text = dblSpecifiedReliefSpouseTotalSpouse.ToString("#,###,###,###").ToString();

            //update this section 20150103
            txt_aggspecifiedreliefspouse_cy.Text = dblSpecifiedReliefSpouseTotalSpouse.ToString("#,###,###,###").ToString();
            // As on the self side, the total, aggregate and computation boxes all get the
            // identical spouse string.
            txt_scomputationspouse_cy.Text = dblSpecifiedReliefSpouseTotalSpouse.ToString("#,###,###,###").ToString();


            // Runs only after all six output boxes hold the new self and spouse totals, so if
            // CalculatrThresholdamount reads those boxes it reads this call's figures. Calling it
            // before the writes above would let it work from the previous totals.
            CalculatrThresholdamount(); //Added 20150505


        }

        /// <summary>
        /// Rebuilds the ring-fenced totals from nine input boxes per person and writes each result
        /// to two boxes. Unlike SpecifiedReliefTotal it calls nothing afterwards, so anything that
        /// depends on these totals has to be run separately by the caller.
        /// </summary>
        public void RingFencedTotal()
        {
            //RING FENCED TOTAL SELF

            double dblRingFencedTotalSelf = 0;
            // Both sums start at zero on every call, so the result depends only on the current
            // text of the nine boxes for each person.
            double dblRingFencedTotalSpouse = 0;

            // Each box is trimmed and passed through SetDoubleValue, as in SpecifiedReliefTotal,
            // and the results are simply added, with no rate applied even though some box names
            // carry a number.
            dblRingFencedTotalSelf += SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
            dblRingFencedTotalSelf += SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());

            // Both self boxes get the same string; with the "#,###,###,###" format a zero sum
            // leaves both blank, and 20000.4 shows as "20,000" under a comma-grouping culture.
            txt_caltotalringfenceself_cy.Text = dblRingFencedTotalSelf.ToString("#,###,###,###").ToString();
            // Writing the same string into both boxes keeps the two displays in step; changing one
            // format means changing both.
            txt_totalringfenceself_cy.Text = dblRingFencedTotalSelf.ToString("#,###,###,###").ToString(); //20150103


           

            // The spouse list reads the same nine fields in the same order as the self list, only
            // with spouse in the name.
            dblRingFencedTotalSpouse += SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim());
            dblRingFencedTotalSpouse += SetDoubleValue(txt_ringfencedirtsec256spouse_cy.Text.Trim());

            // The spouse results are written to the matching pair of spouse boxes, with the same
            // formatting as the self pair.
            txt_caltotalringfencespouse_cy.Text = dblRingFencedTotalSpouse.ToString("#,###,###,###").ToString();
            txt_totalringfencespouse_cy.Text = dblRingFencedTotalSpouse.ToString("#,###,###,###").ToString(); //20150103

        }


        //add code 2015-01-17
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The new TextEdit is replaced by the cast on the next line before it is used.
            DevExpress.XtraEditors.TextEdit tx = new DevExpress.XtraEditors.TextEdit();
            // The cast requires sender to be a DevExpress TextEdit or a subclass of it; any other
            // sender type makes the cast throw InvalidCastException before the totals are
            // recomputed.
            tx = (DevExpress.XtraEditors.TextEdit)sender;
            tx.Text = tx.Text;
            // Selecting all the text comes first, then the ring-fenced totals are rebuilt; the
            // selection does not change the box's text.
            tx.SelectAll();

            // Only the ring-fenced totals are refreshed here; the specified-relief totals and the
            // threshold step are left as they were.
            RingFencedTotal();

        }
        #endregion Event Top


        #region Event Income record of year

        /// <summary>
        /// When focus leaves the recalculated-income box, all its text is selected and calculate()
        /// is run, so the figures that depend on it are refreshed each time the user tabs or clicks
        /// away.
        /// </summary>
        private void txt_recalculatedincomeself_cy_Leave(object sender, EventArgs e)
        {
            // As in the click handler, this new instance is replaced by the cast below, and sender
            // must be a TextEdit or the cast throws.
            DevExpress.XtraEditors.TextEdit tx = new DevExpress.XtraEditors.TextEdit();
            tx = (DevExpress.XtraEditors.TextEdit)sender;
            tx.Text = tx.Text;
            tx.SelectAll();
            // calculate() runs after the selection on every leave, even when the text has not
            // changed.
            calculate();
        }
        /// <summary>
        /// Handles the editor's Spin event, raised when the user tries to step the value up or down
        /// with the spin buttons, arrow keys or mouse wheel.
        /// </summary>
        private void txt_recalculatedincomeself_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the event handled stops the editor's default step, so the value can only
            // change by typing; without it a stray wheel scroll could alter the income figure.
            e.Handled = true;

        }
        #endregion       
    }
}
