/*
 * Adds up the relief amounts typed on the form, separately for the taxpayer ("self") and the
 * spouse, and writes the totals back into read-only-style display fields. SpecifiedReliefTotal
 * sums the specified-relief fields, writes each person's total to three output fields, and then
 * calls CalculatrThresholdamount. RingFencedTotal does the same for the ring-fenced fields,
 * writing two outputs per person, and calls nothing further. The event handlers at the end trigger
 * these recalculations when a user clicks a control or leaves a field. They also stop a spin
 * editor from changing its value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace Personal_TAX {
    public partial class frmRestrictionOfReliefs2012 : frm_Master {

        #region Calculations Relating to Specified Reliefs
        /// <summary>
        /// Builds two independent running totals, one for the 79 "self" current-year fields and one
        /// for the 79 matching "spouse" fields. Each field's text is trimmed and passed through
        /// SetDoubleValue, and the result is added on. After both totals are displayed, the
        /// threshold step runs last. Call this whenever any of the listed fields changes, or the
        /// displayed totals will go stale.
        /// </summary>
        public void SpecifiedReliefTotal() {
             // Both totals start at zero, so a form with every field blank sums to 0. Under the
             // "#,###,###,###" format, 0 is shown as an empty string, not as "0".
             double totalself = 0;
            double totalspouse = 0;

            //Calculation of self total
            totalself = totalself + SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
            // Trim removes surrounding spaces before conversion, so " 2500 " reaches
            // SetDoubleValue as "2500". The order of additions does not change the result for
            // whole-euro-sized values.
            totalself = totalself + SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            // The self list here and the spouse list below pair up field for field in the same
            // order. A new relief line must be added to both lists, or the two totals will no
            // longer cover the same items.
            totalself = totalself + SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_expatentusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_explayusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_exincpatentusedself_cy.Text.Trim());
            // These fields are summed with plain addition, like every other line, so a negative
            // value returned by SetDoubleValue reduces the total instead of being ignored.
            totalself = totalself + SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_templebarcapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_urbrenewacccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());
            // No field is capped or filtered before it is added, so each amount counts in full
            // toward the aggregate.
            totalself = totalself + SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_investfilmself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_besreliefself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_childcareself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_donatsportself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_donatapprovbodiesself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_bahotelusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
            // This is the last self input, and it mirrors the spouse field added just before the
            // spouse outputs are written.
            totalself = totalself + SetDoubleValue(txt_s823aforeignstateself_cy.Text.Trim());
            // The custom format rounds to a whole number and inserts the culture's group
            // separator. For example, 1234567.6 is shown as "1,234,568" and -500 as "-500". The
            // same text goes to three separate output fields, so all three always show the same
            // self total.
            txt_totalcapallusedself_cy.Text = totalself.ToString("#,###,###,###").ToString();
            txt_aggspecifiedreliefself_cy.Text = totalself.ToString("#,###,###,###").ToString();
            // The self outputs are set before any spouse field is read, so the self figures do not
            // depend on the spouse values at all.
            txt_scomputationself_cy.Text = totalself.ToString("#,###,###,###").ToString();

            //Calculation of spouse total
            totalspouse = totalspouse + SetDoubleValue(txt_stallionfeeusedspouse_cy.Text.Trim());
            // The spouse total is accumulated in its own variable and never mixes with totalself.
            // Each person's outputs reflect only their own column of fields.
            totalspouse = totalspouse + SetDoubleValue(txt_greyhoundfeeusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_woodlandfeeusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_expatentusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_exminingusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_exminingusedsec143spouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_exbookusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_explayusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_exmusicalusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_expaintingusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_exsculptureusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_exprofwoodlandusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_exincpatentusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_relintpdaqcompextspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_relintpdaqpshipspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdahotelusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdanursinghomeusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdaresidunitusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdaconvalhomeusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdahospitalusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdasportinjclinusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdamentalcareusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdaholidaycampusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_taxingtradeusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_repaymenttaxusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_custhsecapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_custhsedblrentspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_templebaracccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_templebarcapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_templebardblrentspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_urbrenewacccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_urbrenewcapallusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_entareacapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_carparkcapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_urbrenewdblrentallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_qualresacccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_qualrescapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_qualresdblrentallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_qualareasacccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_overshopcapallspouse_cy.Text.Trim());
            // As with the self list, every spouse amount is added in full with no limit or
            // filtering.
            totalspouse = totalspouse + SetDoubleValue(txt_qualruralacccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_qualruralcapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_parkridefaccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_parkrideschcapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_townrenewacccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_townrenewcapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_midshannonacccapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_midshannoncapallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_lessorsreliefspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_clawbackreliefspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_repaytaxreflossspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_repaytaxreflossextspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_carryfwdlossspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_reliefcaseivlossspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_terminallosssspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_investfilmspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_sigbuildingspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_carryfwdexcessrelspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_besreliefspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_thirdlevelspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_childcarespouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_donatsportspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_donatapprovbodiesspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_otherurbanrenewalspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_otherurbandblrentspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdaindbuildingusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_bahotelusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_banursinghomeusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_baresidunitusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_baconvalhomeusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_bahospitalusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_basportinjclinusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_bamentalcareusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_baholidaycampusedspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_wdaspecialpallspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_baspecialballspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_relintpdaqcompspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_empinvestrelspouse_cy.Text.Trim());
            // This is the last spouse input, and it matches the self field added at the end of the
            // self list.
            totalspouse = totalspouse + SetDoubleValue(txt_s823aforeignstatespouse_cy.Text.Trim());
            // The spouse outputs use the same format and three-way copy as the self outputs, so a
            // spouse total of 0 also shows as an empty string in all three fields.
            txt_totalcapallusedspouse_cy.Text = totalspouse.ToString("#,###,###,###").ToString();
            txt_aggspecifiedreliefspouse_cy.Text = totalspouse.ToString("#,###,###,###").ToString();
            txt_scomputationspouse_cy.Text = totalspouse.ToString("#,###,###,###").ToString();
            // This runs only after all six totals above have been written, so it is the final step
            // of every specified-relief recalculation.
            CalculatrThresholdamount();
        }

        /// <summary>
        /// Sums the ring-fenced fields in the same way as SpecifiedReliefTotal, with nine inputs
        /// per person and two output fields each. Unlike SpecifiedReliefTotal, it does not call
        /// CalculatrThresholdamount, so anything that needs the threshold refreshed must be
        /// triggered elsewhere.
        /// </summary>
        public void RingFencedTotal() {
            //Calculation of self total
            double totalself = 0;
            // The spouse accumulator is declared up front but only used after the self outputs
            // have been written.
            double totalspouse = 0;

            // Each input is trimmed and converted through SetDoubleValue, just like the
            // specified-relief fields. Blank entries therefore go through the same conversion as
            // any other value.
            totalself = totalself + SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
            totalself = totalself + SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
            // This is the ninth and final self input, and it mirrors the spouse field at the end
            // of the spouse list below.
            totalself = totalself + SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());
            // Both self outputs receive identical text. A sum of 2000.4 shows as "2,000", and a
            // zero sum shows as an empty string.
            txt_caltotalringfenceself_cy.Text = totalself.ToString("#,###,###,###").ToString();
            txt_totalringfenceself_cy.Text = totalself.ToString("#,###,###,###").ToString();

            //Calculation of spouse total
            totalspouse = totalspouse + SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim());
            // The spouse inputs follow the same nine fields in the same order as the self list.
            // Keep the two lists aligned when adding or removing a line.
            totalspouse = totalspouse + SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim());
            totalspouse = totalspouse + SetDoubleValue(txt_ringfencedirtsec256spouse_cy.Text.Trim());
            // The spouse outputs are written only from totalspouse, so they are unaffected by the
            // self values.
            txt_caltotalringfencespouse_cy.Text = totalspouse.ToString("#,###,###,###").ToString();
            txt_totalringfencespouse_cy.Text = totalspouse.ToString("#,###,###,###").ToString();
        }
        #endregion

        #region Misc. Events
        /// <summary>
        /// The sender is cast to a DevExpress TextEdit, so this handler only works when it is
        /// attached to a TextEdit (or a subclass). Any other control would make the cast throw.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            DevExpress.XtraEditors.TextEdit MyTextEdit = new DevExpress.XtraEditors.TextEdit();
            MyTextEdit = (DevExpress.XtraEditors.TextEdit)sender;  //Assign the reference to the textbox in MyTextEdit.
            MyTextEdit.Text = MyTextEdit.Text;
            // Selecting the whole text lets the next keystroke replace the value instead of
            // appending to it.
            MyTextEdit.SelectAll();  //Then select all text in MyTextEdit
            // Only the ring-fenced totals are refreshed here. The specified-relief totals and the
            // threshold stay as they were until another event recalculates them.
            RingFencedTotal();  //Just rerun the calculations

        }

        /// <summary>
        /// Runs when focus leaves the field. It selects the text and then hands off to calculate,
        /// which is not one of the totalling methods in this region.
        /// </summary>
        private void txt_recalculatedincomeself_cy_Leave(object sender, EventArgs e) {
            DevExpress.XtraEditors.TextEdit MyTextEdit = new DevExpress.XtraEditors.TextEdit();
            MyTextEdit = (DevExpress.XtraEditors.TextEdit)sender;  //Assign the reference to the textbox in MyTextEdit.
            MyTextEdit.Text = MyTextEdit.Text;
            MyTextEdit.SelectAll();  //Then select all text in MyTextEdit
            // Calling calculate on every Leave means tabbing through the field triggers a
            // recalculation even if the value has not changed.
            calculate();  //To always recalculate during the "Leave" event
        }

        private void txt_recalculatedincomeself_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) {
            // Marking the event handled stops the editor from applying its own step, so the value
            // changes only through typing.
            e.Handled = true; //This code will block the spin button at the textbox
        }
        #endregion
    }
}
