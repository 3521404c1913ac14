/*
 * Moves capital gains entries from the form's editors into the shared objCapitalGains object, and
 * saves a version of that object that holds only the taxpayer's own figures. SetData copies every
 * editor, self and spouse alike. SetDataSelf copies the self and shared editors and overwrites
 * every spouse field with zero, "No", an empty string or DateTime.MinValue. SaveDataSelf runs
 * SetDataSelf, stamps the object with the client and tax year held in BriteRel, and passes it to
 * objCapitalGainsDBL with the tax year and connection string. Both fill methods write the same
 * fields of one object, so those fields reflect only the most recent call.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;

using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2010 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Reads the Data from the User Input Controls
        /// </summary>
        public void SetData()
        {
            // Each numeric editor's text is trimmed before SetDoubleValue turns it into a number,
            // so leading or trailing spaces never reach that conversion. What a blank or
            // non-numeric entry becomes is decided inside SetDoubleValue, not here.
            objCapitalGains.agriaggconsid = SetDoubleValue(this.txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(this.txt_agricultural_cy.Text.Trim());
            // Acreage values go through the same numeric conversion as the money amounts, so
            // fractional acreage is kept only as far as SetDoubleValue keeps it.
            objCapitalGains.agriculturalacreage = SetDoubleValue(this.txt_agriculturalacreage_cy.Text.Trim());
            // From here on most figures come in pairs: one editor for the taxpayer and a parallel
            // editor for the spouse. Each value is copied straight across, with no totals or
            // cross-checks between the pair.
            objCapitalGains.amountconsiderationself = SetDoubleValue(this.txt_amountconsiderationself_cy.Text.Trim());
            objCapitalGains.amountconsiderationspouse = SetDoubleValue(this.txt_amountconsiderationspouse_cy.Text.Trim());
            objCapitalGains.chargeablegainself = SetDoubleValue(this.txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = SetDoubleValue(this.txt_chargeablegainspouse_cy.Text.Trim());
            // The a/b high-rate and low-rate chargeable gain pairs are separate editors, each
            // stored in its own field. Nothing here adds them together.
            objCapitalGains.chargegainahighrtself = SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = SetDoubleValue(this.txt_chargegainahighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainalowrtself = SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = SetDoubleValue(this.txt_chargegainalowrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtself = SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = SetDoubleValue(this.txt_chargegainbhighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainblowrtself = SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = SetDoubleValue(this.txt_chargegainblowrtspouse_cy.Text.Trim());
            // Fields without a self or spouse suffix are shared. Both this method and SetDataSelf
            // read them from the form unchanged.
            objCapitalGains.commercial = SetDoubleValue(this.txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(this.txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(this.txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(this.txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(this.txt_developmentlandacreage_cy.Text.Trim());
            // A checkbox becomes the text "Yes" or "No", not a bool. Example: a ticked box stores
            // "Yes", and an unticked one stores "No". The field is never left unset.
            if (this.chk_disposalconnectpartiesself.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            // The spouse flag is read from its own checkbox and does not depend on the taxpayer's
            // flag.
            if (this.chk_disposalconnectpartiesspouse.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesspouse = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesspouse = "No";
            }
            objCapitalGains.disposalsitechildself = SetDoubleValue(this.txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = SetDoubleValue(this.txt_disposalsitechildspouse_cy.Text.Trim());
            objCapitalGains.exemptionself = SetDoubleValue(this.txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = SetDoubleValue(this.txt_exemptionspouse_cy.Text.Trim());
            objCapitalGains.foreignlife = SetDoubleValue(this.txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(this.txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = SetDoubleValue(this.txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = SetDoubleValue(this.txt_foreignlifeaspouse_cy.Text.Trim());
            objCapitalGains.foreignlifebself = SetDoubleValue(this.txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = SetDoubleValue(this.txt_foreignlifebspouse_cy.Text.Trim());
            objCapitalGains.foreignlifehighrt = SetDoubleValue(this.txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = SetDoubleValue(this.txt_foreignlifehighrtspouse_cy.Text.Trim());
            objCapitalGains.gainself = SetDoubleValue(this.txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = SetDoubleValue(this.txt_gainspouse_cy.Text.Trim());
            // The loss-carried-forward and loss-forward pairs come from different editors and are
            // stored as separate fields.
            objCapitalGains.losscarriedforwardself = SetDoubleValue(this.txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = SetDoubleValue(this.txt_losscarriedforwardspouse_cy.Text.Trim());
            objCapitalGains.lossforwardself = SetDoubleValue(this.txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = SetDoubleValue(this.txt_lossforwardspouse_cy.Text.Trim());
            objCapitalGains.lossself = SetDoubleValue(this.txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = SetDoubleValue(this.txt_lossspouse_cy.Text.Trim()); 
            // Uses the same "Yes"/"No" mapping as the connected-parties flags above.
            if (this.chk_mktacqself.Checked == true)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            if (this.chk_mktacqspouse.Checked == true)
            {
                objCapitalGains.mktacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.mktacqspouse = "No";
            }
            // Offshore fund values are shared rather than split between taxpayer and spouse.
            objCapitalGains.offshorefundshighrt = SetDoubleValue(this.txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(this.txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (this.chk_orgacqself.Checked == true)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }
            if (this.chk_orgacqspouse.Checked == true)
            {
                objCapitalGains.orgacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.orgacqspouse = "No";
            }
            objCapitalGains.otherassets = SetDoubleValue(this.txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(this.txt_otherassetsaggconsid_cy.Text.Trim());
            // The "other, specify" memo texts are stored as trimmed text without any numeric
            // conversion. An empty memo gives an empty string.
            objCapitalGains.otherspecify = this.medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = this.medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(this.txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(this.txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = SetDoubleValue(this.txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(this.txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(this.txt_residentreliefamount_cy.Text.Trim());
            // The spouse resident relief field is filled from the editor named
            // txt_residentreliefamountspouse_cy. Any renaming has to keep this pairing of property
            // and editor.
            objCapitalGains.residentreliefspouse = SetDoubleValue(this.txt_residentreliefamountspouse_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(this.txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = SetDoubleValue(this.txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(this.txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = SetDoubleValue(this.txt_retirementreliefotheramountspouse_cy.Text.Trim());
            objCapitalGains.sharesexchanged = SetDoubleValue(this.txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(this.txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(this.txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(this.txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(this.txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(this.txt_venturefuncapaggconsid_cy.Text.Trim());
            // The mid-rate pairs are read the same way as the high-rate and low-rate pairs above.
            objCapitalGains.chargegainamidrtself = SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = SetDoubleValue(this.txt_chargegainamidrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = SetDoubleValue(this.txt_chargegainbmidrtspouse_cy.Text.Trim());
            objCapitalGains.chargeacpoself = SetDoubleValue(this.txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = SetDoubleValue(this.txt_chargeacpospouse_cy.Text.Trim());
            objCapitalGains.chargearezoneself = SetDoubleValue(this.txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = SetDoubleValue(this.txt_chargearezonespouse_cy.Text.Trim());
            objCapitalGains.chargebcpoself = SetDoubleValue(this.txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = SetDoubleValue(this.txt_chargebcpospouse_cy.Text.Trim());
            objCapitalGains.chargebrezoneself = SetDoubleValue(this.txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = SetDoubleValue(this.txt_chargebrezonespouse_cy.Text.Trim());
            // Whether a date was entered is decided by the editor's text, not its DateTime value.
            // Text that is blank or only whitespace has length 0 after Trim and takes the else
            // branch.
            if (this.dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                // .Date drops the time of day. Example: an editor value holding 14:30 on some day
                // is stored as midnight of that same day.
                objCapitalGains.chargeacpodatedisposalself = this.dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue rather than null, so an empty
                // date editor is stored as that minimum value.
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime(null);
            }
            // The spouse date follows the same blank-text test independently, so one partner can
            // have a date and the other none.
            if (this.dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalspouse = this.dt_chargeacpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalspouse = Convert.ToDateTime(null);
            }
            // The b date pair repeats the a pair's logic against its own editors.
            if (this.dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = this.dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime(null);
            }
            if (this.dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalspouse = this.dt_chargebcpodatedisposalspouse_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalspouse = Convert.ToDateTime(null);
            }
        }


        /// <summary>
        /// Builds the same object as SetData but only for the taxpayer. Shared and self editors are
        /// read from the form, and every spouse field is forced to an empty value so nothing
        /// entered for a spouse is carried along.
        /// </summary>
        public void SetDataSelf()
        {
            // Shared fields are still read from the form, because they are not split between the
            // two partners.
            objCapitalGains.agriaggconsid = SetDoubleValue(this.txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(this.txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(this.txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(this.txt_amountconsiderationself_cy.Text.Trim());
            // Spouse amounts are written as 0 instead of being skipped. Otherwise values left in
            // objCapitalGains by an earlier SetData call would still be there when the object is
            // saved.
            objCapitalGains.amountconsiderationspouse = 0;
            objCapitalGains.chargeablegainself = SetDoubleValue(this.txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = 0;
            objCapitalGains.chargegainahighrtself = SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = 0;
            objCapitalGains.chargegainalowrtself = SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = 0;
            objCapitalGains.chargegainbhighrtself = SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = 0;
            objCapitalGains.chargegainblowrtself = SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = 0;
            objCapitalGains.commercial = SetDoubleValue(this.txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(this.txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(this.txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(this.txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(this.txt_developmentlandacreage_cy.Text.Trim());
            // The taxpayer's checkbox keeps the same "Yes"/"No" mapping as in SetData.
            if (this.chk_disposalconnectpartiesself.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            // The spouse flag is set to "No" whatever the spouse checkbox shows, because that
            // checkbox is not read in this method.
            objCapitalGains.disposalconnectpartiesspouse = "No";
            
            // The remaining pairs follow one pattern: the self value comes from its editor, and
            // the spouse value is set to zero.
            objCapitalGains.disposalsitechildself = SetDoubleValue(this.txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = 0;
            objCapitalGains.exemptionself = SetDoubleValue(this.txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = 0;
            objCapitalGains.foreignlife = SetDoubleValue(this.txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(this.txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = SetDoubleValue(this.txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = 0;
            objCapitalGains.foreignlifebself = SetDoubleValue(this.txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = 0;
            objCapitalGains.foreignlifehighrt = SetDoubleValue(this.txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = 0;
            objCapitalGains.gainself = SetDoubleValue(this.txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = 0;
            objCapitalGains.losscarriedforwardself = SetDoubleValue(this.txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = 0;
            objCapitalGains.lossforwardself = SetDoubleValue(this.txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = 0;
            objCapitalGains.lossself = SetDoubleValue(this.txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = 0;
            if (this.chk_mktacqself.Checked == true)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            // Forced to "No" for the same reason as the connected-parties spouse flag.
            objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = SetDoubleValue(this.txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(this.txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (this.chk_orgacqself.Checked == true)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }
            // The spouse organisation flag is also fixed at "No" here.
            objCapitalGains.orgacqspouse = "No";
            objCapitalGains.otherassets = SetDoubleValue(this.txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(this.txt_otherassetsaggconsid_cy.Text.Trim());
            // Only the taxpayer's memo is read. The spouse memo becomes an empty string, not null.
            objCapitalGains.otherspecify = this.medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = "";
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(this.txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = 0;
            objCapitalGains.residential = SetDoubleValue(this.txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(this.txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(this.txt_residentreliefamount_cy.Text.Trim());
            // The spouse resident relief field is cleared to zero, like the other spouse amounts.
            objCapitalGains.residentreliefspouse = 0;
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(this.txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = 0;
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(this.txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = 0;
            objCapitalGains.sharesexchanged = SetDoubleValue(this.txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(this.txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(this.txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(this.txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(this.txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = SetDoubleValue(this.txt_venturefuncapaggconsid_cy.Text.Trim());
            // The taxpayer's mid-rate gains are still read from the form, while the spouse
            // mid-rate fields are zeroed.
            objCapitalGains.chargegainamidrtself = SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = 0;
            objCapitalGains.chargegainbmidrtself = SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = 0;
            objCapitalGains.chargeacpoself = SetDoubleValue(this.txt_chargeacpoself_cy.Text.Trim());
            objCapitalGains.chargeacpospouse = 0;
            objCapitalGains.chargearezoneself = SetDoubleValue(this.txt_chargearezoneself_cy.Text.Trim());
            objCapitalGains.chargearezonespouse = 0;
            objCapitalGains.chargebcpoself = SetDoubleValue(this.txt_chargebcpoself_cy.Text.Trim());
            objCapitalGains.chargebcpospouse = 0;
            objCapitalGains.chargebrezoneself = SetDoubleValue(this.txt_chargebrezoneself_cy.Text.Trim());
            objCapitalGains.chargebrezonespouse = 0;
            // Both spouse disposal dates get DateTime.MinValue directly, the same value a blank
            // editor produces in SetData. The spouse date editors are never consulted.
            objCapitalGains.chargeacpodatedisposalspouse = Convert.ToDateTime(null);
            objCapitalGains.chargebcpodatedisposalspouse = Convert.ToDateTime(null);
            // The taxpayer's dates use the same blank-text test and the same .Date truncation as
            // in SetData.
            if (this.dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargeacpodatedisposalself = this.dt_chargeacpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargeacpodatedisposalself = Convert.ToDateTime(null);
            }
            // The b date for the taxpayer follows the same pattern, each date independently of the
            // other.
            if (this.dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0)
            {
                objCapitalGains.chargebcpodatedisposalself = this.dt_chargebcpodatedisposalself_cy.DateTime.Date;
            }
            else
            {
                objCapitalGains.chargebcpodatedisposalself = Convert.ToDateTime(null);
            }
        }


        /// <summary>
        /// Fills objCapitalGains with taxpayer-only values, attaches the current client and tax
        /// year, and passes the object to the data layer.
        /// </summary>
        public void SaveDataSelf()
        {
            // Runs first so the fields reflect the form's current contents, with spouse fields
            // cleared, before the ids are stamped on and the object is saved.
            SetDataSelf();
            // The client and tax year ids come from BriteRel, not from the form. They are
            // set on every save so the record is tied to the client and year currently selected,
            // even if objCapitalGains was last used for another one.
            objCapitalGains.ClientID = BriteRel.ClientID;
            objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
            // The object goes to the data layer exactly as SetDataSelf left it, zeroed spouse
            // fields included. The tax year and connection string also come from BriteRel, not
            // from the object.
            objCapitalGainsDBL.SaveCapitalGainsRecords(objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
        }        
    }
}
