/*
 * Copies the values on a capital gains entry form into the clsPTaxCapitalGains record held in
 * objCapitalGains, and can then hand that record to the data layer for saving. SetData copies
 * every taxpayer and spouse control. SetDataSelf copies the same taxpayer controls but overwrites
 * each spouse field with 0, "No", an empty string or DateTime.MinValue. Number boxes are trimmed
 * and passed through SetDoubleValue, check boxes become "Yes" or "No", and date editors give their
 * date part, or DateTime.MinValue when their text is blank. SaveDataSelf runs SetDataSelf, sets
 * the client and year keys from BriteRel, and passes the record to objCapitalGainsDBL.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PT_WinDataLayer;
using PT_BusinessLayer;

#endregion

namespace Personal_TAX
{
    public partial class frmCapitalGains2012 : frm_Master
    {
        #region .   Controls   .

        #region .   Text Boxes   .

        /// <summary>
        /// Consideration and amount boxes that are not split between taxpayer and spouse. Both
        /// SetData and SetDataSelf read them the same way, so the "self only" path keeps these
        /// values rather than clearing them.
        /// </summary>
        private TextEdit txt_sharesquotedaggconsid_cy;
        private TextEdit txt_foreignlife_cy;
        private TextEdit txt_developmentland_cy;
        private TextEdit txt_agricultural_cy;
        private TextEdit txt_developmentlandacreage_cy;
        private TextEdit txt_agriculturalacreage_cy;
        private TextEdit txt_foreignlifeaggconsid_cy;
        private TextEdit txt_devaggconsid_cy;
        private TextEdit txt_agriaggconsid_cy;
        private TextEdit txt_sharesunquotedaggconsid_cy;
        private TextEdit txt_offshorefundshighrt_cy;
        private TextEdit txt_residential_cy;
        private TextEdit txt_commercial_cy;
        private TextEdit txt_offshorefundshighrtaggconsid_cy;
        private TextEdit txt_residentialaggconsid_cy;
        private TextEdit txt_commercialaggconsid_cy;
        private TextEdit txt_sharesexchanged_cy;
        private TextEdit txt_sharesexchangedaggconsid_cy;
        private TextEdit txt_otherassets_cy;
        private TextEdit txt_otherassetsaggconsid_cy;
        private TextEdit txt_totalconsid_cy;
        

        #endregion

        #region .   Check Edit   .

        /// <summary>
        /// Yes/no flags, one for the taxpayer and one for the spouse for each question. They reach
        /// the record only as the strings "Yes" or "No", never as booleans.
        /// </summary>
        private CheckEdit chk_disposalconnectpartiesself;
        private CheckEdit chk_mktacqspouse;
        private CheckEdit chk_orgacqspouse;
        private CheckEdit chk_disposalconnectpartiesspouse;
        private CheckEdit chk_mktacqself;
        private CheckEdit chk_orgacqself;

        #endregion

        #region .   TextEdit Controls   .

        /// <summary>
        /// Boxes that mostly come in self/spouse pairs. SetData reads both halves of each pair.
        /// SetDataSelf reads only the taxpayer half and writes 0 for the spouse half.
        /// Txt_foreignlifehighrt_cy has no "self" in its name, but it is paired with
        /// txt_foreignlifehighrtspouse_cy and is treated as the taxpayer half.
        /// </summary>
        private TextEdit txt_chargegainahighrtself_cy;
        private TextEdit txt_chargegainahighrtspouse_cy;
        private TextEdit txt_chargegainalowrtself_cy;
        private TextEdit txt_chargegainalowrtspouse_cy;
        private TextEdit txt_foreignlifebself_cy;
        private TextEdit txt_foreignlifebspouse_cy;
        private TextEdit txt_chargegainbhighrtself_cy;
        private TextEdit txt_chargegainbhighrtspouse_cy;
        private TextEdit txt_chargegainblowrtself_cy;
        private TextEdit txt_chargegainblowrtspouse_cy;
        private TextEdit txt_exemptionself_cy;
        private TextEdit txt_exemptionspouse_cy;
        private TextEdit txt_losscarriedforwardself_cy;
        private TextEdit txt_losscarriedforwardspouse_cy;
        private TextEdit txt_foreignlifehighrt_cy;
        private TextEdit txt_foreignlifehighrtspouse_cy;
        private TextEdit txt_chargeablegainself_cy;
        private TextEdit txt_chargeablegainspouse_cy;
        private TextEdit txt_lossforwardspouse_cy;
        private TextEdit txt_lossspouse_cy;
        private TextEdit txt_previousgainsrolledoverself_cy;
        private TextEdit txt_previousgainsrolledoverspouse_cy;
        private TextEdit txt_gainself_cy;
        private TextEdit txt_gainspouse_cy;
        private TextEdit txt_amountconsiderationspouse_cy;
        private TextEdit txt_disposalsitechildspouse_cy;
        private TextEdit txt_retirementreliefotheramountspouse_cy;
        private TextEdit txt_retirementrelieffamilyamountspouse_cy;
        private TextEdit txt_residentreliefamountspouse_cy;
        private TextEdit txt_lossself_cy;
        private TextEdit txt_lossforwardself_cy;
        private TextEdit txt_amountconsiderationself_cy;
        private TextEdit txt_disposalsitechildself_cy;
        private TextEdit txt_retirementreliefotheramount_cy;
        private TextEdit txt_retirementrelieffamilyamount_cy;
        private TextEdit txt_residentreliefamount_cy;

        #endregion

        #region .   Memo Edit Controls   .

        /// <summary>
        /// Free-text descriptions. These are the only controls whose text is stored as a string
        /// after trimming, without any numeric conversion.
        /// </summary>
        private MemoEdit medit_otherspecifyspouse_cy;
        private MemoEdit medit_otherspecify_cy;

        #endregion

        #endregion

        #region .   Form Controls   .

        #region .   Text Boxes   .

        /// <summary>
        /// Further editors, including the mid, medium, "cpo" and "rezone" gain boxes and the four
        /// disposal date editors. They are copied in the same places as the controls above.
        /// </summary>
        private TextEdit txt_venturefuncapaggconsid_cy;
        /// <summary>
        /// The record that SetData and SetDataSelf fill. Its properties are written in place, on
        /// whatever object this public field refers to when the method runs, so any other holder of
        /// the same reference sees the new values. It must refer to an object before either method
        /// is called, or the first assignment throws a NullReferenceException.
        /// </summary>
        public clsPTaxCapitalGains objCapitalGains;
        private TextEdit txt_chargegainamidrtspouse_cy;
        private TextEdit txt_chargegainamidrtself_cy;
        private TextEdit txt_chargegainbmidrtspouse_cy;
        private TextEdit txt_chargegainbmidrtself_cy;
        private TextEdit txt_chargeacpospouse_cy;
        private TextEdit txt_chargeacpoself_cy;
        private TextEdit txt_foreignlifeaspouse_cy;
        private TextEdit txt_foreignlifeaself_cy;
        private TextEdit txt_chargearezoneself_cy;
        private TextEdit txt_chargearezonespouse_cy;
        /// <summary>
        /// For each date editor, its trimmed Text decides whether a date is present. Its DateTime
        /// value is read only when that text is non-empty.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_chargeacpodatedisposalself_cy;
        private DevExpress.XtraEditors.DateEdit dt_chargeacpodatedisposalspouse_cy;
        private TextEdit txt_chargebcpospouse_cy;
        private DevExpress.XtraEditors.DateEdit dt_chargebcpodatedisposalself_cy;
        private TextEdit txt_chargebcpoself_cy;
        private DevExpress.XtraEditors.DateEdit dt_chargebcpodatedisposalspouse_cy;
        private TextEdit txt_chargebrezonespouse_cy;
        private TextEdit txt_chargebrezoneself_cy;
        private TextEdit txt_chargegainbmediumrtspouse_cy;
        private TextEdit txt_chargegainbmediumrtself_cy;
        /// <summary>
        /// The data-layer object that SaveDataSelf calls. It must be assigned before SaveDataSelf
        /// runs, or the save call throws a NullReferenceException.
        /// </summary>
        private PTaxCapitalGainsDBL objCapitalGainsDBL;
        #endregion

        #endregion

        #region .   SetData   .

        /// <summary>
        /// Copies every control on the form into objCapitalGains, covering both taxpayer and spouse
        /// values. It returns nothing and saves nothing. The record is only updated in memory, so a
        /// caller must pass it to the data layer afterwards. Each property is overwritten on every
        /// call, so values typed earlier and since cleared do not linger from a previous call.
        /// </summary>
        public void SetData()
        {
            // Each number box is trimmed before conversion. For example, a box showing "  1250 "
            // reaches SetDoubleValue as "1250". Whatever SetDoubleValue returns for empty or
            // non-numeric text is what the record receives.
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

            // A checked box gives the string "Yes" and an unchecked one gives "No". The record
            // never holds an empty value for this flag after SetData runs.
            if (chk_disposalconnectpartiesself.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }

            // The spouse flag is read from its own check box here. SetDataSelf skips that box and
            // forces "No" instead.
            if (chk_disposalconnectpartiesspouse.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesspouse = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesspouse = "No";
            }

            // The taxpayer and spouse amounts are read as independent values. Nothing here adds
            // them together or checks one against the other.
            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = SetDoubleValue(txt_disposalsitechildspouse_cy.Text.Trim());
            objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = SetDoubleValue(txt_exemptionspouse_cy.Text.Trim());
            objCapitalGains.foreignlife = SetDoubleValue(txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());

            // The "a" and "b" foreign life pairs sit in separate groups of controls. Each pair is
            // copied to its own pair of properties and never combined with the other.
            objCapitalGains.foreignlifeaself = SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = SetDoubleValue(txt_foreignlifeaspouse_cy.Text.Trim());

            objCapitalGains.foreignlifebself = SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = SetDoubleValue(txt_foreignlifebspouse_cy.Text.Trim());
            // Txt_foreignlifehighrt_cy feeds foreignlifehighrt and txt_foreignlifehighrtspouse_cy
            // feeds foreignlifehighrtspouse. The first acts as the taxpayer value even though its
            // name carries no "self".
            objCapitalGains.foreignlifehighrt = SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = SetDoubleValue(txt_foreignlifehighrtspouse_cy.Text.Trim());
            objCapitalGains.gainself = SetDoubleValue(txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = SetDoubleValue(txt_gainspouse_cy.Text.Trim());
            // Losscarriedforward and lossforward are separate controls and separate properties.
            // Both are copied, and neither is derived from the other.
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = SetDoubleValue(txt_losscarriedforwardspouse_cy.Text.Trim());
            objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = SetDoubleValue(txt_lossforwardspouse_cy.Text.Trim());
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = SetDoubleValue(txt_lossspouse_cy.Text.Trim());

            // Same "Yes"/"No" mapping as the connected-party flags, applied to the taxpayer's
            // mktacq box.
            if (chk_mktacqself.Checked == true)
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

            // Same "Yes"/"No" mapping, applied to the orgacq boxes.
            if (chk_orgacqself.Checked == true)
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
            // The description text is trimmed and stored as typed. An empty memo gives an empty
            // string, not a null.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            // The property name and the control name differ here. The spouse property
            // residentreliefspouse is filled from txt_residentreliefamountspouse_cy, so a search
            // for one name will not find the other.
            objCapitalGains.residentreliefspouse = SetDoubleValue(txt_residentreliefamountspouse_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = SetDoubleValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = SetDoubleValue(txt_retirementreliefotheramountspouse_cy.Text.Trim());
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            // The total consideration is taken from its own box as typed. SetData does not compute
            // it from the individual aggregate consideration boxes above.
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());

            // The "mid" and "medium" rate boxes for gain "b" are separate controls. They are
            // copied into separate properties, chargegainbmidrt and chargegainbmediumrt.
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

            // A blank or whitespace-only editor text means "no date". Any other text means the
            // editor's DateTime is used, cut to its date part. A value of a given day at 14:30 is
            // stored as midnight of that same day.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                // Convert.ToDateTime with a null argument returns DateTime.MinValue. An empty date
                // is therefore stored as that sentinel value rather than as a null.
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime(null);
            }
            
            // Same date handling for the spouse's "a" disposal date. This is the only spouse date
            // that SetData reads from the screen for gain "a".
            if (dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalspouse = dt_chargeacpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalspouse = Convert.ToDateTime(null);
            }
            
            // Same date handling for the taxpayer's "b" disposal date.
            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime(null);
            }
            
            // Same date handling for the spouse's "b" disposal date. After this, all four disposal
            // dates hold either a date with no time part or DateTime.MinValue.
            if (dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalspouse = dt_chargebcpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalspouse = Convert.ToDateTime(null);
            }
        }
        /// <summary>
        /// Fills objCapitalGains for a taxpayer-only record. Every taxpayer value and every shared
        /// value is read exactly as SetData reads it. Each spouse field is overwritten with a fixed
        /// empty value: 0 for numbers, "No" for flags, an empty string for the description and
        /// DateTime.MinValue for dates. What the spouse controls show on screen therefore never
        /// reaches the record through this method.
        /// </summary>
        public void SetDataSelf()
        {
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            // A literal 0 replaces the spouse box here. Any figure previously loaded into this
            // property is cleared, not kept.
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

            if (chk_disposalconnectpartiesself.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }

            // The spouse connected-party flag is always "No" on this path, even if its check box
            // is ticked.
            objCapitalGains.disposalconnectpartiesspouse = "No";

            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            // Spouse amounts are zeroed one by one alongside their taxpayer partners. A new
            // self/spouse pair added to SetData needs a matching zero line here, or the spouse
            // property keeps its previous value.
            objCapitalGains.disposalsitechildspouse = 0;
            objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = 0;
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

            if (chk_mktacqself.Checked == true)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }

            // Forced to "No" no matter what chk_mktacqspouse shows.
            objCapitalGains.mktacqspouse = "No";

            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());

            if (chk_orgacqself.Checked == true)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }

            // Forced to "No" no matter what chk_orgacqspouse shows.
            objCapitalGains.orgacqspouse = "No";

            objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            // The spouse description becomes an empty string, the same value an empty memo would
            // give in SetData.
            objCapitalGains.otherspecifyspouse = "";
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = 0;
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            // The spouse resident relief amount is zeroed through the residentreliefspouse
            // property, the one SetData fills from txt_residentreliefamountspouse_cy.
            objCapitalGains.residentreliefspouse = 0;
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = 0;
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = 0;
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            // Shared boxes such as the total and venture fund consideration are still read from
            // the screen. Only spouse-specific values are cleared on this path.
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());

            objCapitalGains.chargegainamidrtself = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = 0;
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = 0;
            objCapitalGains.chargegainbmediumrtself = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmediumrtspouse = 0;
            objCapitalGains.chargeacpoself = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = 0;
           
            // The rezone and "cpo" amounts follow the same pattern: the taxpayer value comes from
            // its box and the spouse value is set to 0.
            objCapitalGains.chargearezoneself = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = 0;
            objCapitalGains.chargebcpoself = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = 0;
            objCapitalGains.chargebrezoneself = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = 0;

            // Only the taxpayer's two disposal dates are taken from the screen in this method. The
            // spouse dates chargeacpodatedisposalspouse and chargebcpodatedisposalspouse are
            // cleared, like every other spouse field.
            objCapitalGains.chargeacpodatedisposalspouse = Convert.ToDateTime(null);
            objCapitalGains.chargebcpodatedisposalspouse = Convert.ToDateTime(null);
            // The taxpayer's disposal dates use the same blank-text test as SetData. Blank text
            // gives DateTime.MinValue, and otherwise the editor's date part is used.
            if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime(null);
            }


            // Same test for the taxpayer's "b" disposal date. This is the last date field this
            // method sets.
            if (dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime(null);
            }
        }
        #endregion

        #region .   Save Data   .

        /// <summary>
        /// Saves the taxpayer-only version of the form. The record is filled by SetDataSelf, keyed,
        /// and passed to SaveCapitalGainsRecords. The spouse values written are always the cleared
        /// ones, whatever the spouse controls show. Any exception from SetDoubleValue, from the
        /// data layer, or from a null objCapitalGains or objCapitalGainsDBL stops the save and
        /// reaches the caller, because nothing here catches it.
        /// </summary>
        public void SaveDataSelf()
        {
            // The screen is copied into the record first, so the record that is saved matches the
            // current controls. Skipping this call would save whatever objCapitalGains held from
            // before.
            SetDataSelf();
            // The keys come from BriteRel at the moment of saving, not from the form.
            // SetDataSelf leaves ClientID and PTaxYearID untouched, so these two lines are the
            // only place this method sets them.
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The tax year and connection string go to the data layer as separate arguments, not
            // as part of the record. They are also read from BriteRel at save time.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
        }
        #endregion

    }
}
