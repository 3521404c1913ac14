/*
 * Fills the prior-year column of the restriction-of-reliefs form through the
 * objRestrictionofReliefs field that the rest of the partial class shares. Control runs straight
 * through: the held object is reset, replaced by what objRestrictionofReliefsDBL fetches for the
 * BriteRel client and last-year IDs, each field is written as formatted text into its box, and the
 * object is reset again. BriteRel's ClientID, LastYrPTaxYearID, ConnectionString and TaxYear must
 * be set before the call. Whatever the shared field held beforehand is lost, so code that runs
 * afterwards and needs current-year figures must load them again.
 */
using DevExpress.XtraEditors;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        /// <summary>
        /// Copies the prior-year restriction-of-reliefs record into the "_ly" comparison boxes, one
        /// taxpayer box and one spouse box per figure. The boxes are display text only: nothing
        /// here reads them back, so editing them does not change the stored prior-year record.
        /// </summary>
        public void GetPrevYearData()
        {
            // Resets the record currently held before the fetch below replaces the reference. The
            // object reset here is the one held before the call, not the one that is returned.
            objRestrictionofReliefs.InitDatabaseField();
            // The returned record is used without a null check, so FetchPrevYearRecord must always
            // return an object. If it returns null, the first box assignment throws and every box
            // keeps its old text. The prior-year ID selects which record is read, and the current
            // TaxYear is passed alongside it.
            objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            #region FormData

            // Every box uses the same "#,###,###,##0" pattern. The trailing 0 makes a zero show as
            // "0" rather than blank. Fractions are rounded to whole amounts, so 1234567.6 shows as
            // "1,234,568". A negative value keeps its sign, so -1234.5 shows as "-1,235". The
            // grouping and negative symbols come from the current thread culture. Keep this
            // pattern identical on every line so that the this-year and last-year columns line up.
            txt_adjustedincomeself_ly.Text = objRestrictionofReliefs.adjustedincomeself.ToString("#,###,###,##0").ToString();
            // Each figure takes two consecutive lines, the self field and then the spouse field,
            // and every box gets its own explicit assignment. Nothing clears the boxes first, so a
            // box whose line is removed keeps the text from the previous call or from the
            // designer.
            txt_adjustedincomespouse_ly.Text = objRestrictionofReliefs.adjustedincomespouse.ToString("#,###,###,##0").ToString();
            // The pattern lists ten digit places, but larger values are still printed in full.
            // Under a culture that groups in threes, 12345678901 shows as "12,345,678,901",
            // because every integer digit is kept and the grouping repeats.
            txt_aggspecifiedreliefself_ly.Text = objRestrictionofReliefs.aggspecifiedreliefself.ToString("#,###,###,##0").ToString();
            txt_aggspecifiedreliefspouse_ly.Text = objRestrictionofReliefs.aggspecifiedreliefspouse.ToString("#,###,###,##0").ToString();
            // The wda rows from here to the sportinjclin pair cover eight items, each with its own
            // self and spouse field. The ba rows near the end of the method use the same eight
            // item names with the ba prefix but read separate fields, so changing one series does
            // not carry over to the other.
            txt_wdaconvalhomeusedself_ly.Text = objRestrictionofReliefs.wdaconvalhomeusedself.ToString("#,###,###,##0").ToString();
            txt_wdaconvalhomeusedspouse_ly.Text = objRestrictionofReliefs.wdaconvalhomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdaholidaycampusedself_ly.Text = objRestrictionofReliefs.wdaholidaycampusedself.ToString("#,###,###,##0").ToString();
            txt_wdaholidaycampusedspouse_ly.Text = objRestrictionofReliefs.wdaholidaycampusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdahospitalusedself_ly.Text = objRestrictionofReliefs.wdahospitalusedself.ToString("#,###,###,##0").ToString();
            txt_wdahospitalusedspouse_ly.Text = objRestrictionofReliefs.wdahospitalusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdahotelusedself_ly.Text = objRestrictionofReliefs.wdahotelusedself.ToString("#,###,###,##0").ToString();
            txt_wdahotelusedspouse_ly.Text = objRestrictionofReliefs.wdahotelusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdamentalcareusedself_ly.Text = objRestrictionofReliefs.wdamentalcareusedself.ToString("#,###,###,##0").ToString();
            txt_wdamentalcareusedspouse_ly.Text = objRestrictionofReliefs.wdamentalcareusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdanursinghomeusedself_ly.Text = objRestrictionofReliefs.wdanursinghomeusedself.ToString("#,###,###,##0").ToString();
            txt_wdanursinghomeusedspouse_ly.Text = objRestrictionofReliefs.wdanursinghomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdaresidunitusedself_ly.Text = objRestrictionofReliefs.wdaresidunitusedself.ToString("#,###,###,##0").ToString();
            txt_wdaresidunitusedspouse_ly.Text = objRestrictionofReliefs.wdaresidunitusedspouse.ToString("#,###,###,##0").ToString();
            txt_wdasportinjclinusedself_ly.Text = objRestrictionofReliefs.wdasportinjclinusedself.ToString("#,###,###,##0").ToString();
            txt_wdasportinjclinusedspouse_ly.Text = objRestrictionofReliefs.wdasportinjclinusedspouse.ToString("#,###,###,##0").ToString();
            // From the besrelief pair down to ycomputation, the rows run mostly in alphabetical
            // order of field name, which helps in spotting a missing pair. A few rows sit out of
            // that order (taxableincome2anotapply, recalculatedincome and the cal boxes), and the
            // rows after ycomputation follow no such order.
            txt_besreliefself_ly.Text = objRestrictionofReliefs.besreliefself.ToString("#,###,###,##0").ToString();
            txt_besreliefspouse_ly.Text = objRestrictionofReliefs.besreliefspouse.ToString("#,###,###,##0").ToString();
            txt_carparkcapallself_ly.Text = objRestrictionofReliefs.carparkcapallself.ToString("#,###,###,##0").ToString();
            txt_carparkcapallspouse_ly.Text = objRestrictionofReliefs.carparkcapallspouse.ToString("#,###,###,##0").ToString();
            txt_carryfwdexcessrelself_ly.Text = objRestrictionofReliefs.carryfwdexcessrelself.ToString("#,###,###,##0").ToString();
            txt_carryfwdexcessrelspouse_ly.Text = objRestrictionofReliefs.carryfwdexcessrelspouse.ToString("#,###,###,##0").ToString();
            txt_carryfwdlossself_ly.Text = objRestrictionofReliefs.carryfwdlossself.ToString("#,###,###,##0").ToString();
            txt_carryfwdlossspouse_ly.Text = objRestrictionofReliefs.carryfwdlossspouse.ToString("#,###,###,##0").ToString();
            txt_childcareself_ly.Text = objRestrictionofReliefs.childcareself.ToString("#,###,###,##0").ToString();
            txt_childcarespouse_ly.Text = objRestrictionofReliefs.childcarespouse.ToString("#,###,###,##0").ToString();
            txt_clawbackreliefself_ly.Text = objRestrictionofReliefs.clawbackreliefself.ToString("#,###,###,##0").ToString();
            txt_clawbackreliefspouse_ly.Text = objRestrictionofReliefs.clawbackreliefspouse.ToString("#,###,###,##0").ToString();
            txt_custhsecapallself_ly.Text = objRestrictionofReliefs.custhsecapallself.ToString("#,###,###,##0").ToString();
            txt_custhsecapallspouse_ly.Text = objRestrictionofReliefs.custhsecapallspouse.ToString("#,###,###,##0").ToString();
            txt_custhsedblrentself_ly.Text = objRestrictionofReliefs.custhsedblrentself.ToString("#,###,###,##0").ToString();
            txt_custhsedblrentspouse_ly.Text = objRestrictionofReliefs.custhsedblrentspouse.ToString("#,###,###,##0").ToString();
            txt_donatapprovbodiesself_ly.Text = objRestrictionofReliefs.donatapprovbodiesself.ToString("#,###,###,##0").ToString();
            txt_donatapprovbodiesspouse_ly.Text = objRestrictionofReliefs.donatapprovbodiesspouse.ToString("#,###,###,##0").ToString();
            txt_donatsportself_ly.Text = objRestrictionofReliefs.donatsportself.ToString("#,###,###,##0").ToString();
            txt_donatsportspouse_ly.Text = objRestrictionofReliefs.donatsportspouse.ToString("#,###,###,##0").ToString();
            txt_entareacapallself_ly.Text = objRestrictionofReliefs.entareacapallself.ToString("#,###,###,##0").ToString();
            txt_entareacapallspouse_ly.Text = objRestrictionofReliefs.entareacapallspouse.ToString("#,###,###,##0").ToString();
            // Each ex... field keeps its own self and spouse box. Similar names, such as
            // expatentused and exincpatentused, are separate fields and must not be merged into
            // one box.
            txt_exbookusedself_ly.Text = objRestrictionofReliefs.exbookusedself.ToString("#,###,###,##0").ToString();
            txt_exbookusedspouse_ly.Text = objRestrictionofReliefs.exbookusedspouse.ToString("#,###,###,##0").ToString();
            txt_exincpatentusedself_ly.Text = objRestrictionofReliefs.exincpatentusedself.ToString("#,###,###,##0").ToString();
            txt_exincpatentusedspouse_ly.Text = objRestrictionofReliefs.exincpatentusedspouse.ToString("#,###,###,##0").ToString();
            // exminingusedsec143 and exminingused are two separate fields with two separate box
            // pairs. Matching on the shorter name alone would pick the wrong row.
            txt_exminingusedsec143self_ly.Text = objRestrictionofReliefs.exminingusedsec143self.ToString("#,###,###,##0").ToString();
            txt_exminingusedsec143spouse_ly.Text = objRestrictionofReliefs.exminingusedsec143spouse.ToString("#,###,###,##0").ToString();
            txt_exminingusedself_ly.Text = objRestrictionofReliefs.exminingusedself.ToString("#,###,###,##0").ToString();
            txt_exminingusedspouse_ly.Text = objRestrictionofReliefs.exminingusedspouse.ToString("#,###,###,##0").ToString();
            txt_exmusicalusedself_ly.Text = objRestrictionofReliefs.exmusicalusedself.ToString("#,###,###,##0").ToString();
            txt_exmusicalusedspouse_ly.Text = objRestrictionofReliefs.exmusicalusedspouse.ToString("#,###,###,##0").ToString();
            txt_expaintingusedself_ly.Text = objRestrictionofReliefs.expaintingusedself.ToString("#,###,###,##0").ToString();
            txt_expaintingusedspouse_ly.Text = objRestrictionofReliefs.expaintingusedspouse.ToString("#,###,###,##0").ToString();
            txt_expatentusedself_ly.Text = objRestrictionofReliefs.expatentusedself.ToString("#,###,###,##0").ToString();
            txt_expatentusedspouse_ly.Text = objRestrictionofReliefs.expatentusedspouse.ToString("#,###,###,##0").ToString();
            txt_explayusedself_ly.Text = objRestrictionofReliefs.explayusedself.ToString("#,###,###,##0").ToString();
            txt_explayusedspouse_ly.Text = objRestrictionofReliefs.explayusedspouse.ToString("#,###,###,##0").ToString();
            // The exprof rows read fields apart from the plain greyhoundfeeused, stallionfeeused
            // and woodlandfeeused rows further down, even though the item names overlap.
            txt_exprofgreyhoundusedself_ly.Text = objRestrictionofReliefs.exprofgreyhoundusedself.ToString("#,###,###,##0").ToString();
            txt_exprofgreyhoundusedspouse_ly.Text = objRestrictionofReliefs.exprofgreyhoundusedspouse.ToString("#,###,###,##0").ToString();
            txt_exprofstallfeeusedself_ly.Text = objRestrictionofReliefs.exprofstallfeeusedself.ToString("#,###,###,##0").ToString();
            txt_exprofstallfeeusedspouse_ly.Text = objRestrictionofReliefs.exprofstallfeeusedspouse.ToString("#,###,###,##0").ToString();
            txt_exprofwoodlandusedself_ly.Text = objRestrictionofReliefs.exprofwoodlandusedself.ToString("#,###,###,##0").ToString();
            txt_exprofwoodlandusedspouse_ly.Text = objRestrictionofReliefs.exprofwoodlandusedspouse.ToString("#,###,###,##0").ToString();
            txt_exsculptureusedself_ly.Text = objRestrictionofReliefs.exsculptureusedself.ToString("#,###,###,##0").ToString();
            txt_exsculptureusedspouse_ly.Text = objRestrictionofReliefs.exsculptureusedspouse.ToString("#,###,###,##0").ToString();
            // greyhoundfeeused here and exprofgreyhoundused above are distinct fields shown in
            // distinct boxes. The same holds for stallionfeeused against exprofstallfeeused, and
            // for woodlandfeeused against exprofwoodlandused.
            txt_greyhoundfeeusedself_ly.Text = objRestrictionofReliefs.greyhoundfeeusedself.ToString("#,###,###,##0").ToString();
            txt_greyhoundfeeusedspouse_ly.Text = objRestrictionofReliefs.greyhoundfeeusedspouse.ToString("#,###,###,##0").ToString();
            txt_investfilmself_ly.Text = objRestrictionofReliefs.investfilmself.ToString("#,###,###,##0").ToString();
            txt_investfilmspouse_ly.Text = objRestrictionofReliefs.investfilmspouse.ToString("#,###,###,##0").ToString();
            txt_lessorsreliefself_ly.Text = objRestrictionofReliefs.lessorsreliefself.ToString("#,###,###,##0").ToString();
            txt_lessorsreliefspouse_ly.Text = objRestrictionofReliefs.lessorsreliefspouse.ToString("#,###,###,##0").ToString();
            // No figure is computed in this method, including this one. The box shows whatever was
            // stored with last year's record, not a value derived from the boxes around it.
            txt_maxreliefallowself_ly.Text = objRestrictionofReliefs.maxreliefallowself.ToString("#,###,###,##0").ToString();
            txt_maxreliefallowspouse_ly.Text = objRestrictionofReliefs.maxreliefallowspouse.ToString("#,###,###,##0").ToString();
            // Several items come in acc and cap versions (midshannon, qualres, qualrural,
            // templebar, townrenew, urbrenew), each reading its own field. An acc box and a cap
            // box for the same item can therefore show different amounts.
            txt_midshannonacccapallself_ly.Text = objRestrictionofReliefs.midshannonacccapallself.ToString("#,###,###,##0").ToString();
            txt_midshannonacccapallspouse_ly.Text = objRestrictionofReliefs.midshannonacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_midshannoncapallself_ly.Text = objRestrictionofReliefs.midshannoncapallself.ToString("#,###,###,##0").ToString();
            txt_midshannoncapallspouse_ly.Text = objRestrictionofReliefs.midshannoncapallspouse.ToString("#,###,###,##0").ToString();
            // otherurbandblrent and otherurbanrenewal are neighbouring, similarly named fields,
            // each written only to the box carrying its own name.
            txt_otherurbandblrentself_ly.Text = objRestrictionofReliefs.otherurbandblrentself.ToString("#,###,###,##0").ToString();
            txt_otherurbandblrentspouse_ly.Text = objRestrictionofReliefs.otherurbandblrentspouse.ToString("#,###,###,##0").ToString();
            txt_otherurbanrenewalself_ly.Text = objRestrictionofReliefs.otherurbanrenewalself.ToString("#,###,###,##0").ToString();
            txt_otherurbanrenewalspouse_ly.Text = objRestrictionofReliefs.otherurbanrenewalspouse.ToString("#,###,###,##0").ToString();
            txt_overshopcapallself_ly.Text = objRestrictionofReliefs.overshopcapallself.ToString("#,###,###,##0").ToString();
            txt_overshopcapallspouse_ly.Text = objRestrictionofReliefs.overshopcapallspouse.ToString("#,###,###,##0").ToString();
            txt_parkridefaccapallself_ly.Text = objRestrictionofReliefs.parkridefaccapallself.ToString("#,###,###,##0").ToString();
            txt_parkridefaccapallspouse_ly.Text = objRestrictionofReliefs.parkridefaccapallspouse.ToString("#,###,###,##0").ToString();
            txt_parkrideschcapallself_ly.Text = objRestrictionofReliefs.parkrideschcapallself.ToString("#,###,###,##0").ToString();
            txt_parkrideschcapallspouse_ly.Text = objRestrictionofReliefs.parkrideschcapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualareasacccapallself_ly.Text = objRestrictionofReliefs.qualareasacccapallself.ToString("#,###,###,##0").ToString();
            txt_qualareasacccapallspouse_ly.Text = objRestrictionofReliefs.qualareasacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualresacccapallself_ly.Text = objRestrictionofReliefs.qualresacccapallself.ToString("#,###,###,##0").ToString();
            txt_qualresacccapallspouse_ly.Text = objRestrictionofReliefs.qualresacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualrescapallself_ly.Text = objRestrictionofReliefs.qualrescapallself.ToString("#,###,###,##0").ToString();
            txt_qualrescapallspouse_ly.Text = objRestrictionofReliefs.qualrescapallspouse.ToString("#,###,###,##0").ToString();
            // The dblrent field names differ in whether all comes before the self or spouse ending
            // (qualresdblrentall and urbrenewdblrentall, against custhsedblrent, otherurbandblrent
            // and templebardblrent). Each box name follows its field name exactly.
            txt_qualresdblrentallself_ly.Text = objRestrictionofReliefs.qualresdblrentallself.ToString("#,###,###,##0").ToString();
            txt_qualresdblrentallspouse_ly.Text = objRestrictionofReliefs.qualresdblrentallspouse.ToString("#,###,###,##0").ToString();
            txt_qualruralacccapallself_ly.Text = objRestrictionofReliefs.qualruralacccapallself.ToString("#,###,###,##0").ToString();
            txt_qualruralacccapallspouse_ly.Text = objRestrictionofReliefs.qualruralacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_qualruralcapallself_ly.Text = objRestrictionofReliefs.qualruralcapallself.ToString("#,###,###,##0").ToString();
            txt_qualruralcapallspouse_ly.Text = objRestrictionofReliefs.qualruralcapallspouse.ToString("#,###,###,##0").ToString();
            // recalctaxableincome, recalculatedincome, taxableincome and taxableincome2anotapply
            // are four separate stored fields, each sent to the box of the same name. None of them
            // is derived from another here.
            txt_recalctaxableincomeself_ly.Text = objRestrictionofReliefs.recalctaxableincomeself.ToString("#,###,###,##0").ToString();
            txt_recalctaxableincomespouse_ly.Text = objRestrictionofReliefs.recalctaxableincomespouse.ToString("#,###,###,##0").ToString();
            txt_taxableincome2anotapplyself_ly.Text = objRestrictionofReliefs.taxableincome2anotapplyself.ToString("#,###,###,##0").ToString();
            txt_taxableincome2anotapplyspouse_ly.Text = objRestrictionofReliefs.taxableincome2anotapplyspouse.ToString("#,###,###,##0").ToString();
            // reliefcaseivloss and reliefcasevloss differ by a single letter, yet they are
            // separate fields with separate boxes.
            txt_reliefcaseivlossself_ly.Text = objRestrictionofReliefs.reliefcaseivlossself.ToString("#,###,###,##0").ToString();
            txt_reliefcaseivlossspouse_ly.Text = objRestrictionofReliefs.reliefcaseivlossspouse.ToString("#,###,###,##0").ToString();
            txt_reliefcasevlossself_ly.Text = objRestrictionofReliefs.reliefcasevlossself.ToString("#,###,###,##0").ToString();
            txt_reliefcasevlossspouse_ly.Text = objRestrictionofReliefs.reliefcasevlossspouse.ToString("#,###,###,##0").ToString();
            txt_relintpdaqcompextself_ly.Text = objRestrictionofReliefs.relintpdaqcompextself.ToString("#,###,###,##0").ToString();
            txt_relintpdaqcompextspouse_ly.Text = objRestrictionofReliefs.relintpdaqcompextspouse.ToString("#,###,###,##0").ToString();
            txt_relintpdaqpshipself_ly.Text = objRestrictionofReliefs.relintpdaqpshipself.ToString("#,###,###,##0").ToString();
            txt_relintpdaqpshipspouse_ly.Text = objRestrictionofReliefs.relintpdaqpshipspouse.ToString("#,###,###,##0").ToString();
            // repaymenttaxused, repaytaxrefloss and repaytaxreflossext are three distinct fields.
            // The two repaytaxrefloss pairs sit next to each other below this one.
            txt_repaymenttaxusedself_ly.Text = objRestrictionofReliefs.repaymenttaxusedself.ToString("#,###,###,##0").ToString();
            txt_repaymenttaxusedspouse_ly.Text = objRestrictionofReliefs.repaymenttaxusedspouse.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossextself_ly.Text = objRestrictionofReliefs.repaytaxreflossextself.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossextspouse_ly.Text = objRestrictionofReliefs.repaytaxreflossextspouse.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossself_ly.Text = objRestrictionofReliefs.repaytaxreflossself.ToString("#,###,###,##0").ToString();
            txt_repaytaxreflossspouse_ly.Text = objRestrictionofReliefs.repaytaxreflossspouse.ToString("#,###,###,##0").ToString();
            // The 20 and 23 in the rfflp and rfoffshore names are part of the field names.
            // rfflpgaintax23, rfflppayttax20 and rfflppayttax23 are three fields, and the
            // rfoffshore rows repeat the same three. Each box must stay matched to the field with
            // the same number, because swapping two of them would show plausible but wrong
            // figures.
            txt_rfflpgaintax23self_ly.Text = objRestrictionofReliefs.rfflpgaintax23self.ToString("#,###,###,##0").ToString();
            txt_rfflpgaintax23spouse_ly.Text = objRestrictionofReliefs.rfflpgaintax23spouse.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax20self_ly.Text = objRestrictionofReliefs.rfflppayttax20self.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax20spouse_ly.Text = objRestrictionofReliefs.rfflppayttax20spouse.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax23self_ly.Text = objRestrictionofReliefs.rfflppayttax23self.ToString("#,###,###,##0").ToString();
            txt_rfflppayttax23spouse_ly.Text = objRestrictionofReliefs.rfflppayttax23spouse.ToString("#,###,###,##0").ToString();
            txt_rfoffshoregaintax23self_ly.Text = objRestrictionofReliefs.rfoffshoregaintax23self.ToString("#,###,###,##0").ToString();
            txt_rfoffshoregaintax23spouse_ly.Text = objRestrictionofReliefs.rfoffshoregaintax23spouse.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax20self_ly.Text = objRestrictionofReliefs.rfoffshorepayttax20self.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax20spouse_ly.Text = objRestrictionofReliefs.rfoffshorepayttax20spouse.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax23self_ly.Text = objRestrictionofReliefs.rfoffshorepayttax23self.ToString("#,###,###,##0").ToString();
            txt_rfoffshorepayttax23spouse_ly.Text = objRestrictionofReliefs.rfoffshorepayttax23spouse.ToString("#,###,###,##0").ToString();
            // ringfencedirt and ringfenceeudirt are separate fields. A third, ringfencedirtsec256,
            // is filled much further down, away from this pair.
            txt_ringfencedirtself_ly.Text = objRestrictionofReliefs.ringfencedirtself.ToString("#,###,###,##0").ToString();
            txt_ringfencedirtspouse_ly.Text = objRestrictionofReliefs.ringfencedirtspouse.ToString("#,###,###,##0").ToString();
            txt_ringfenceeudirtself_ly.Text = objRestrictionofReliefs.ringfenceeudirtself.ToString("#,###,###,##0").ToString();
            txt_ringfenceeudirtspouse_ly.Text = objRestrictionofReliefs.ringfenceeudirtspouse.ToString("#,###,###,##0").ToString();
            txt_sigbuildingself_ly.Text = objRestrictionofReliefs.sigbuildingself.ToString("#,###,###,##0").ToString();
            txt_sigbuildingspouse_ly.Text = objRestrictionofReliefs.sigbuildingspouse.ToString("#,###,###,##0").ToString();
            txt_stallionfeeusedself_ly.Text = objRestrictionofReliefs.stallionfeeusedself.ToString("#,###,###,##0").ToString();
            txt_stallionfeeusedspouse_ly.Text = objRestrictionofReliefs.stallionfeeusedspouse.ToString("#,###,###,##0").ToString();
            txt_recalculatedincomeself_ly.Text = objRestrictionofReliefs.recalculatedincomeself.ToString("#,###,###,##0").ToString();
            txt_recalculatedincomespouse_ly.Text = objRestrictionofReliefs.recalculatedincomespouse.ToString("#,###,###,##0").ToString();
            txt_taxableincomeself_ly.Text = objRestrictionofReliefs.taxableincomeself.ToString("#,###,###,##0").ToString();
            txt_taxableincomespouse_ly.Text = objRestrictionofReliefs.taxableincomespouse.ToString("#,###,###,##0").ToString();
            txt_taxingtradeusedself_ly.Text = objRestrictionofReliefs.taxingtradeusedself.ToString("#,###,###,##0").ToString();
            txt_taxingtradeusedspouse_ly.Text = objRestrictionofReliefs.taxingtradeusedspouse.ToString("#,###,###,##0").ToString();
            txt_taxliabsect485self_ly.Text = objRestrictionofReliefs.taxliabsect485self.ToString("#,###,###,##0").ToString();
            txt_taxliabsect485spouse_ly.Text = objRestrictionofReliefs.taxliabsect485spouse.ToString("#,###,###,##0").ToString();
            txt_tcomputationself_ly.Text = objRestrictionofReliefs.tcomputationself.ToString("#,###,###,##0").ToString();
            txt_tcomputationspouse_ly.Text = objRestrictionofReliefs.tcomputationspouse.ToString("#,###,###,##0").ToString();
            // The templebar item has three pairs, acc, cap and dblrent, each read from its own
            // field.
            txt_templebaracccapallself_ly.Text = objRestrictionofReliefs.templebaracccapallself.ToString("#,###,###,##0").ToString();
            txt_templebaracccapallspouse_ly.Text = objRestrictionofReliefs.templebaracccapallspouse.ToString("#,###,###,##0").ToString();
            txt_templebarcapallself_ly.Text = objRestrictionofReliefs.templebarcapallself.ToString("#,###,###,##0").ToString();
            txt_templebarcapallspouse_ly.Text = objRestrictionofReliefs.templebarcapallspouse.ToString("#,###,###,##0").ToString();
            txt_templebardblrentself_ly.Text = objRestrictionofReliefs.templebardblrentself.ToString("#,###,###,##0").ToString();
            txt_templebardblrentspouse_ly.Text = objRestrictionofReliefs.templebardblrentspouse.ToString("#,###,###,##0").ToString();
            txt_terminallosssself_ly.Text = objRestrictionofReliefs.terminallosssself.ToString("#,###,###,##0").ToString();
            // The box name spells terminallosss with three s's, but the spouse field spells it
            // terminalloss. The self field keeps the triple s on both sides.
            txt_terminallosssspouse_ly.Text = objRestrictionofReliefs.terminallossspouse.ToString("#,###,###,##0").ToString();
            txt_thirdlevelself_ly.Text = objRestrictionofReliefs.thirdlevelself.ToString("#,###,###,##0").ToString();
            txt_thirdlevelspouse_ly.Text = objRestrictionofReliefs.thirdlevelspouse.ToString("#,###,###,##0").ToString();
            // thresholdamtringfence is a stored field of its own. It is neither copied from nor
            // summed into the totalringfence boxes below.
            txt_thresholdamtringfenceself_ly.Text = objRestrictionofReliefs.thresholdamtringfenceself.ToString("#,###,###,##0").ToString();
            txt_thresholdamtringfencespouse_ly.Text = objRestrictionofReliefs.thresholdamtringfencespouse.ToString("#,###,###,##0").ToString();
            txt_totalcapallusedself_ly.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
            txt_totalcapallusedspouse_ly.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
            // The "cal" boxes show the same stored totals as the plain total boxes above them, so
            // each pair always displays identical figures.
            txt_caltotalcapallusedself_ly.Text = objRestrictionofReliefs.totalcapallusedself.ToString("#,###,###,##0").ToString();
            txt_caltotalcapallusedspouse_ly.Text = objRestrictionofReliefs.totalcapallusedspouse.ToString("#,###,###,##0").ToString();
            txt_totalringfenceself_ly.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
            txt_totalringfencespouse_ly.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
            // Like the capital-allowance totals, the ring-fence totals fill two boxes each from
            // one field.
            txt_caltotalringfenceself_ly.Text = objRestrictionofReliefs.totalringfenceself.ToString("#,###,###,##0").ToString();
            txt_caltotalringfencespouse_ly.Text = objRestrictionofReliefs.totalringfencespouse.ToString("#,###,###,##0").ToString();
            // townrenew and urbrenew each come as acc and cap pairs. urbrenew also has a
            // dblrentall pair, and its cap field is spelt capallused, unlike townrenewcapall.
            txt_townrenewacccapallself_ly.Text = objRestrictionofReliefs.townrenewacccapallself.ToString("#,###,###,##0").ToString();
            txt_townrenewacccapallspouse_ly.Text = objRestrictionofReliefs.townrenewacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_townrenewcapallself_ly.Text = objRestrictionofReliefs.townrenewcapallself.ToString("#,###,###,##0").ToString();
            txt_townrenewcapallspouse_ly.Text = objRestrictionofReliefs.townrenewcapallspouse.ToString("#,###,###,##0").ToString();
            txt_urbrenewacccapallself_ly.Text = objRestrictionofReliefs.urbrenewacccapallself.ToString("#,###,###,##0").ToString();
            txt_urbrenewacccapallspouse_ly.Text = objRestrictionofReliefs.urbrenewacccapallspouse.ToString("#,###,###,##0").ToString();
            txt_urbrenewcapallusedself_ly.Text = objRestrictionofReliefs.urbrenewcapallusedself.ToString("#,###,###,##0").ToString();
            txt_urbrenewcapallusedspouse_ly.Text = objRestrictionofReliefs.urbrenewcapallusedspouse.ToString("#,###,###,##0").ToString();
            txt_urbrenewdblrentallself_ly.Text = objRestrictionofReliefs.urbrenewdblrentallself.ToString("#,###,###,##0").ToString();
            txt_urbrenewdblrentallspouse_ly.Text = objRestrictionofReliefs.urbrenewdblrentallspouse.ToString("#,###,###,##0").ToString();
            txt_woodlandfeeusedself_ly.Text = objRestrictionofReliefs.woodlandfeeusedself.ToString("#,###,###,##0").ToString();
            txt_woodlandfeeusedspouse_ly.Text = objRestrictionofReliefs.woodlandfeeusedspouse.ToString("#,###,###,##0").ToString();
            txt_ycomputationself_ly.Text = objRestrictionofReliefs.ycomputationself.ToString("#,###,###,##0").ToString();
            txt_ycomputationspouse_ly.Text = objRestrictionofReliefs.ycomputationspouse.ToString("#,###,###,##0").ToString();
            // This box has no "_ly" suffix and no self/spouse split. It receives the single joint
            // figure from the prior-year record.
            txt_jointtaxableinc.Text = objRestrictionofReliefs.jointtaxableinc.ToString("#,###,###,##0").ToString();
            // wdaspecialpall and baspecialball are the only wda and ba rows whose names differ
            // beyond the prefix (pall against ball). Both are read exactly as written.
            txt_wdaspecialpallself_ly.Text = objRestrictionofReliefs.wdaspecialpallself.ToString("#,###,###,##0").ToString();
            txt_wdaspecialpallspouse_ly.Text = objRestrictionofReliefs.wdaspecialpallspouse.ToString("#,###,###,##0").ToString();
            txt_baspecialballself_ly.Text = objRestrictionofReliefs.baspecialballself.ToString("#,###,###,##0").ToString();
            txt_baspecialballspouse_ly.Text = objRestrictionofReliefs.baspecialballspouse.ToString("#,###,###,##0").ToString();
            // This pair is the third ring-fence field, placed apart from the ringfencedirt and
            // ringfenceeudirt rows, so a search for ring-fence boxes needs to cover both places.
            txt_ringfencedirtsec256self_ly.Text = objRestrictionofReliefs.ringfencedirtsec256self.ToString("#,###,###,##0").ToString();
            txt_ringfencedirtsec256spouse_ly.Text = objRestrictionofReliefs.ringfencedirtsec256spouse.ToString("#,###,###,##0").ToString();
            // wdaindbuildingused has no ba counterpart among the rows of this method.
            txt_wdaindbuildingusedself_ly.Text = objRestrictionofReliefs.wdaindbuildingusedself.ToString("#,###,###,##0").ToString();
            txt_wdaindbuildingusedspouse_ly.Text = objRestrictionofReliefs.wdaindbuildingusedspouse.ToString("#,###,###,##0").ToString();
            // The eight ba pairs from here on follow a different item order from the wda pairs:
            // hotel comes first here, while convalhome comes first there. Compare the two series
            // by name, not by position.
            txt_bahotelusedself_ly.Text = objRestrictionofReliefs.bahotelusedself.ToString("#,###,###,##0").ToString();
            txt_bahotelusedspouse_ly.Text = objRestrictionofReliefs.bahotelusedspouse.ToString("#,###,###,##0").ToString();
            txt_banursinghomeusedself_ly.Text = objRestrictionofReliefs.banursinghomeusedself.ToString("#,###,###,##0").ToString();
            txt_banursinghomeusedspouse_ly.Text = objRestrictionofReliefs.banursinghomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_baresidunitusedself_ly.Text = objRestrictionofReliefs.baresidunitusedself.ToString("#,###,###,##0").ToString();
            txt_baresidunitusedspouse_ly.Text = objRestrictionofReliefs.baresidunitusedspouse.ToString("#,###,###,##0").ToString();
            txt_baconvalhomeusedself_ly.Text = objRestrictionofReliefs.baconvalhomeusedself.ToString("#,###,###,##0").ToString();
            txt_baconvalhomeusedspouse_ly.Text = objRestrictionofReliefs.baconvalhomeusedspouse.ToString("#,###,###,##0").ToString();
            txt_bahospitalusedself_ly.Text = objRestrictionofReliefs.bahospitalusedself.ToString("#,###,###,##0").ToString();
            txt_bahospitalusedspouse_ly.Text = objRestrictionofReliefs.bahospitalusedspouse.ToString("#,###,###,##0").ToString();
            txt_basportinjclinusedself_ly.Text = objRestrictionofReliefs.basportinjclinusedself.ToString("#,###,###,##0").ToString();
            txt_basportinjclinusedspouse_ly.Text = objRestrictionofReliefs.basportinjclinusedspouse.ToString("#,###,###,##0").ToString();
            txt_bamentalcareusedself_ly.Text = objRestrictionofReliefs.bamentalcareusedself.ToString("#,###,###,##0").ToString();
            txt_bamentalcareusedspouse_ly.Text = objRestrictionofReliefs.bamentalcareusedspouse.ToString("#,###,###,##0").ToString();
            txt_baholidaycampusedself_ly.Text = objRestrictionofReliefs.baholidaycampusedself.ToString("#,###,###,##0").ToString();
            txt_baholidaycampusedspouse_ly.Text = objRestrictionofReliefs.baholidaycampusedspouse.ToString("#,###,###,##0").ToString();
            // These boxes are filled from the relintpdaqcomp fields, separate from the
            // relintpdaqcompext fields used for the relintpdaqcompext boxes earlier.
            txt_relintpdaqcompself_ly.Text = objRestrictionofReliefs.relintpdaqcompself.ToString("#,###,###,##0").ToString();
            txt_relintpdaqcompspouse_ly.Text = objRestrictionofReliefs.relintpdaqcompspouse.ToString("#,###,###,##0").ToString();


            // Clears the record once its values are copied into the boxes, so the object no longer
            // holds prior-year figures after this method. Any new box assignment must go above
            // this line, or it will read the reset values instead of last year's.
            objRestrictionofReliefs.InitDatabaseField();

            #endregion
        }
    }
}
