/*
 * Adds up two groups of amounts typed into the form's text editors, one column of boxes named with
 * "self" and a parallel column named with "spouse". Each group is summed and written back into its
 * own total box as whole-number text. SpecifiedReliefTotal and RingFencedTotal hold no state
 * between calls: each run reads the current text of its input boxes, starts from zero and
 * overwrites its total boxes, so calling it again after any edit gives a fresh result. The event
 * handlers tie this to the editors: after an edit, a handler selects the editor's text and then
 * calls a totalling routine. The spin handler stops spin input from changing a value.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        #region "user define function"

        /// <summary>
        /// Sums the self column of input boxes into txt_caltotalcapallusedself_cy, then the spouse
        /// column into txt_caltotalcapallusedspouse_cy. It must be called again whenever any listed
        /// box changes, because nothing else updates the totals. Adding a new input box means
        /// adding it to both lists here, or its amount is left out of the total.
        /// </summary>
        public void SpecifiedReliefTotal()
        {
            // Both running totals start at zero for every call, so any earlier result shown in the
            // total boxes plays no part in the new sum; the two columns are kept apart and never
            // mixed.
            Double vSelfTotal = 0;
            Double vSpouseTotal = 0;

            vSelfTotal = vSelfTotal + SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_expatentusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_explayusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exprofstallfeeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exprofgreyhoundusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_exincpatentusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_templebarcapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_urbrenewacccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_investfilmself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_besreliefself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_childcareself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_donatsportself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_donatapprovbodiesself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_bahotelusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());

            // The custom format gives thousands separators and no decimal places, rounding to a
            // whole number. For example, a sum of 1234567.6 shows as "1,234,568", and a sum of 0
            // shows as "0" because the last placeholder is a fixed digit. A negative sum keeps its
            // minus sign, as in "-1,500". The separator follows the current culture. Any code that
            // reads this box back as a number must cope with the separators.
            txt_caltotalcapallusedself_cy.Text = vSelfTotal.ToString("#,###,###,##0").ToString();

            // The spouse list mirrors the self list box for box and in the same order, with
            // "spouse" in place of "self" in each name. It holds 79 boxes, so the two totals
            // always cover the same set of items.
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_stallionfeeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_greyhoundfeeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_woodlandfeeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_expatentusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exminingusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exminingusedsec143spouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exbookusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_explayusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exmusicalusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_expaintingusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exsculptureusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exprofstallfeeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exprofwoodlandusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exprofgreyhoundusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_exincpatentusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_relintpdaqcompextspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_relintpdaqpshipspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdahotelusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdanursinghomeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdaresidunitusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdaconvalhomeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdahospitalusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdasportinjclinusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdamentalcareusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdaholidaycampusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_taxingtradeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_repaymenttaxusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_custhsecapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_custhsedblrentspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_templebaracccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_templebarcapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_templebardblrentspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_urbrenewacccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_urbrenewcapallusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_entareacapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_carparkcapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_urbrenewdblrentallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_qualresacccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_qualrescapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_qualresdblrentallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_qualareasacccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_overshopcapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_qualruralacccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_qualruralcapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_parkridefaccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_parkrideschcapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_townrenewacccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_townrenewcapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_midshannonacccapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_midshannoncapallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_lessorsreliefspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_clawbackreliefspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_repaytaxreflossspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_repaytaxreflossextspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_carryfwdlossspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_reliefcaseivlossspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_terminallosssspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_investfilmspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_sigbuildingspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_carryfwdexcessrelspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_besreliefspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_thirdlevelspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_childcarespouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_donatsportspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_donatapprovbodiesspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_otherurbanrenewalspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_otherurbandblrentspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdaindbuildingusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_bahotelusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_banursinghomeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_baresidunitusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_baconvalhomeusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_bahospitalusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_basportinjclinusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_bamentalcareusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_baholidaycampusedspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_wdaspecialpallspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_baspecialballspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_relintpdaqcompspouse_cy.Text.Trim());

            // The spouse total is formatted the same way as the self total, so both total boxes
            // show matching whole-number text with separators. The self total box is already
            // written at this point, so an exception while reading a spouse box would leave the
            // two totals out of step.
            txt_caltotalcapallusedspouse_cy.Text = vSpouseTotal.ToString("#,###,###,##0").ToString();

        }

        /// <summary>
        /// Works the same way as SpecifiedReliefTotal, but over the ring-fenced boxes. There are
        /// nine per column, and the results go to txt_caltotalringfenceself_cy and
        /// txt_caltotalringfencespouse_cy. These boxes are not part of the 79-box lists above, so
        /// this total is independent of the other one, and neither method calls the other.
        /// </summary>
        public void RingFencedTotal()
        {
            Double vSelfTotal = 0;
            Double vSpouseTotal = 0;

            // The same trim-then-SetDoubleValue step is used as in the other total. Self boxes are
            // added from the top of the list down, ending with txt_ringfencedirtsec256self_cy.
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
            vSelfTotal = vSelfTotal + SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());



            // The format is the same whole-number one with separators. For example, boxes holding
            // 1000, 250.4 and nothing else give 1250.4, which is shown as "1,250".
            txt_caltotalringfenceself_cy.Text = vSelfTotal.ToString("#,###,###,##0").ToString();

            // The spouse ring-fenced list has the same nine boxes in the same order as the self
            // list, so each self item has a spouse partner.
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim());
            vSpouseTotal = vSpouseTotal + SetDoubleValue(txt_ringfencedirtsec256spouse_cy.Text.Trim());


            // The spouse ring-fenced total is written last, and it overwrites whatever that box
            // held before.
            txt_caltotalringfencespouse_cy.Text = vSpouseTotal.ToString("#,###,###,##0").ToString();
        }

        #endregion


        /// <summary>
        /// Despite its name, this handler treats its sender as a text editor. It selects that
        /// editor's whole text and then refreshes only the ring-fenced totals, not the other total.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var l_TextEdit = new TextEdit();
            // The sender is cast to TextEdit, so this handler only works when it is attached to a
            // TextEdit or a subclass of it. If it is attached to a control of any other type, such
            // as a plain button, the cast throws InvalidCastException, and RingFencedTotal never
            // runs.
            l_TextEdit = (TextEdit)sender;
            l_TextEdit.Text = l_TextEdit.Text;
            // Selecting all the text means the next keystroke in this editor replaces the whole
            // value instead of being inserted into it.
            l_TextEdit.SelectAll();
            // The totals are recomputed after the selection, so the ring-fenced total boxes
            // reflect every value in the form at the moment the handler fires.
            RingFencedTotal();

        }

        /// <summary>
        /// Runs when focus leaves an editor. It selects the editor's whole text and then calls
        /// calculate, so the form's figures are refreshed each time the user moves off the field.
        /// </summary>
        private void txt_recalculatedincomeself_cy_Leave(object sender, EventArgs e)
        {
            var l_TextEdit = new TextEdit();
            // This cast has the same precondition as the click handler: it must be attached to a
            // TextEdit, or InvalidCastException is thrown and calculate is skipped.
            l_TextEdit = (TextEdit)sender;
            l_TextEdit.Text = l_TextEdit.Text;
            l_TextEdit.SelectAll();
            // calculate runs after the selection step, each time focus leaves the editor, even if
            // its value did not change.
            calculate();
        }

        /// <summary>
        /// Handles the editor's Spin event, which DevExpress raises when the user uses the up and
        /// down arrow keys, the mouse wheel or spin buttons on the editor.
        /// </summary>
        private void txt_recalculatedincomeself_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Setting Handled to true stops the editor from applying its default spin step. A
            // value can then change only by being typed, so scrolling over the field cannot alter
            // an amount by accident.
            e.Handled = true;
        }
    }
}
