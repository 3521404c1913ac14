/*
 * Adds up the relief and ring-fenced amounts typed into a form's current-year text boxes, keeping
 * one sum for the self column and one for the spouse column. SpecifiedReliefTotal adds 78 boxes
 * per person and writes each sum into three result boxes. It then calls CalculatrThresholdamount.
 * RingFencedTotal does the same with nine boxes per person and two result boxes. Each sum is built
 * in a local accumulator, so no state carries over between calls, and the event handlers re-select
 * an edited box and trigger a recalculation.
 */
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2011 : frm_Master
	{
		/// <summary>
		/// Each input box's text is trimmed, converted by SetDoubleValue and added to a running
		/// sum. The self boxes are summed first, then the spouse boxes. The totals are rebuilt from
		/// scratch on every call, so calling it twice with unchanged boxes gives the same output,
		/// and it must be called again after any input box changes.
		/// </summary>
		public void SpecifiedReliefTotal()
		{
			// num holds the self column and num2 the spouse column. Both start at zero so earlier
			// results are never added in again.
			double num = 0.0;
			double num2 = 0.0;
			// Trim removes leading and trailing whitespace before conversion, so a box holding "
			// 500 " is passed on as "500".
			num += SetDoubleValue(txt_stallionfeeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_greyhoundfeeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_woodlandfeeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_expatentusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_exminingusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_exminingusedsec143self_cy.Text.Trim());
			num += SetDoubleValue(txt_exbookusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_explayusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_exmusicalusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_expaintingusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_exsculptureusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_exprofwoodlandusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_exincpatentusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_relintpdaqcompextself_cy.Text.Trim());
			num += SetDoubleValue(txt_relintpdaqpshipself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdahotelusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdanursinghomeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdaresidunitusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdaconvalhomeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdahospitalusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdasportinjclinusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdamentalcareusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdaholidaycampusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_taxingtradeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_repaymenttaxusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_custhsecapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_custhsedblrentself_cy.Text.Trim());
			num += SetDoubleValue(txt_templebaracccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_templebarcapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_templebardblrentself_cy.Text.Trim());
			num += SetDoubleValue(txt_urbrenewacccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_urbrenewcapallusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_entareacapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_carparkcapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_urbrenewdblrentallself_cy.Text.Trim());
			num += SetDoubleValue(txt_qualresacccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_qualrescapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_qualresdblrentallself_cy.Text.Trim());
			num += SetDoubleValue(txt_qualareasacccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_overshopcapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_qualruralacccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_qualruralcapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_parkridefaccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_parkrideschcapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_townrenewacccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_townrenewcapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_midshannonacccapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_midshannoncapallself_cy.Text.Trim());
			num += SetDoubleValue(txt_lessorsreliefself_cy.Text.Trim());
			num += SetDoubleValue(txt_clawbackreliefself_cy.Text.Trim());
			num += SetDoubleValue(txt_repaytaxreflossself_cy.Text.Trim());
			num += SetDoubleValue(txt_repaytaxreflossextself_cy.Text.Trim());
			num += SetDoubleValue(txt_carryfwdlossself_cy.Text.Trim());
			num += SetDoubleValue(txt_reliefcaseivlossself_cy.Text.Trim());
			num += SetDoubleValue(txt_terminallosssself_cy.Text.Trim());
			num += SetDoubleValue(txt_investfilmself_cy.Text.Trim());
			num += SetDoubleValue(txt_sigbuildingself_cy.Text.Trim());
			num += SetDoubleValue(txt_carryfwdexcessrelself_cy.Text.Trim());
			num += SetDoubleValue(txt_besreliefself_cy.Text.Trim());
			num += SetDoubleValue(txt_thirdlevelself_cy.Text.Trim());
			num += SetDoubleValue(txt_childcareself_cy.Text.Trim());
			num += SetDoubleValue(txt_donatsportself_cy.Text.Trim());
			num += SetDoubleValue(txt_donatapprovbodiesself_cy.Text.Trim());
			num += SetDoubleValue(txt_otherurbanrenewalself_cy.Text.Trim());
			num += SetDoubleValue(txt_otherurbandblrentself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdaindbuildingusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_bahotelusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_banursinghomeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_baresidunitusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_baconvalhomeusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_bahospitalusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_basportinjclinusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_bamentalcareusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_baholidaycampusedself_cy.Text.Trim());
			num += SetDoubleValue(txt_wdaspecialpallself_cy.Text.Trim());
			num += SetDoubleValue(txt_baspecialballself_cy.Text.Trim());
			num += SetDoubleValue(txt_relintpdaqcompself_cy.Text.Trim());
			// This is the last self input. Any relief row added to the form must be added here and
			// at the matching place in the spouse block below, or the two columns will sum
			// different sets of boxes.
			num += SetDoubleValue(txt_empinvestrelself_cy.Text.Trim());
			// The custom format rounds to a whole number and inserts the current culture's group
			// separator, so 1234567.4 shows as "1,234,567" and -2500 as "-2,500". Because the
			// pattern has only optional digit placeholders, a total of exactly zero formats as an
			// empty string and the result box is left blank rather than showing 0.
			txt_totalcapallusedself_cy.Text = num.ToString("#,###,###,###").ToString();
			// The same self total is copied into the aggregate box and the computation box so all
			// three displays agree. Each is overwritten on every call, so anything typed into them
			// by hand is replaced.
			txt_aggspecifiedreliefself_cy.Text = num.ToString("#,###,###,###").ToString();
			txt_scomputationself_cy.Text = num.ToString("#,###,###,###").ToString();
			// The spouse block repeats the self list box for box, in the same order, and adds into
			// its own accumulator, so the two columns never mix.
			num2 += SetDoubleValue(txt_stallionfeeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_greyhoundfeeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_woodlandfeeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_expatentusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_exminingusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_exminingusedsec143spouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_exbookusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_explayusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_exmusicalusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_expaintingusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_exsculptureusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_exprofwoodlandusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_exincpatentusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_relintpdaqcompextspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_relintpdaqpshipspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdahotelusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdanursinghomeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdaresidunitusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdaconvalhomeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdahospitalusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdasportinjclinusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdamentalcareusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdaholidaycampusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_taxingtradeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_repaymenttaxusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_custhsecapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_custhsedblrentspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_templebaracccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_templebarcapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_templebardblrentspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_urbrenewacccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_urbrenewcapallusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_entareacapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_carparkcapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_urbrenewdblrentallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_qualresacccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_qualrescapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_qualresdblrentallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_qualareasacccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_overshopcapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_qualruralacccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_qualruralcapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_parkridefaccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_parkrideschcapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_townrenewacccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_townrenewcapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_midshannonacccapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_midshannoncapallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_lessorsreliefspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_clawbackreliefspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_repaytaxreflossspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_repaytaxreflossextspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_carryfwdlossspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_reliefcaseivlossspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_terminallosssspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_investfilmspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_sigbuildingspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_carryfwdexcessrelspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_besreliefspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_thirdlevelspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_childcarespouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_donatsportspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_donatapprovbodiesspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_otherurbanrenewalspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_otherurbandblrentspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdaindbuildingusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_bahotelusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_banursinghomeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_baresidunitusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_baconvalhomeusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_bahospitalusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_basportinjclinusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_bamentalcareusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_baholidaycampusedspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_wdaspecialpallspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_baspecialballspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_relintpdaqcompspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_empinvestrelspouse_cy.Text.Trim());
			// These are the spouse counterparts of the three self result boxes, written with the
			// same format and therefore also blank when the total is zero.
			txt_totalcapallusedspouse_cy.Text = num2.ToString("#,###,###,###").ToString();
			txt_aggspecifiedreliefspouse_cy.Text = num2.ToString("#,###,###,###").ToString();
			txt_scomputationspouse_cy.Text = num2.ToString("#,###,###,###").ToString();
			// Runs only after both columns' totals have been written, so anything it reads from
			// those result boxes reflects this pass rather than the previous one.
			CalculatrThresholdamount();
		}

		/// <summary>
		/// Sums nine ring-fenced amounts per person in the same way as SpecifiedReliefTotal: trim,
		/// SetDoubleValue, add. Unlike that method, it calls nothing afterwards, so any figure that
		/// depends on the ring-fenced totals needs its own recalculation.
		/// </summary>
		public void RingFencedTotal()
		{
			double num = 0.0;
			double num2 = 0.0;
			// These inputs are kept apart from the specified-relief sum, and no box is counted in
			// both methods.
			num += SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim());
			num += SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim());
			num += SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim());
			num += SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim());
			num += SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim());
			num += SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim());
			num += SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim());
			num += SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim());
			num += SetDoubleValue(txt_ringfencedirtsec256self_cy.Text.Trim());
			// The self total goes into two display boxes. With the same format as above, 9876.6
			// shows as "9,877" and zero leaves both boxes empty.
			txt_caltotalringfenceself_cy.Text = num.ToString("#,###,###,###").ToString();
			txt_totalringfenceself_cy.Text = num.ToString("#,###,###,###").ToString();
			// The spouse list matches the self list in order and count. Add or remove boxes in
			// both lists together.
			num2 += SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim());
			num2 += SetDoubleValue(txt_ringfencedirtsec256spouse_cy.Text.Trim());
			// This mirrors the self output for the spouse column. The spouse total is written only
			// after all nine spouse boxes have been read.
			txt_caltotalringfencespouse_cy.Text = num2.ToString("#,###,###,###").ToString();
			txt_totalringfencespouse_cy.Text = num2.ToString("#,###,###,###").ToString();
		}

		/// <summary>
		/// The handler expects the sender to be a DevExpress TextEdit, because it casts the sender
		/// to that type before working with its text.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.TextEdit textEdit = new DevExpress.XtraEditors.TextEdit();
			DevExpress.XtraEditors.TextEdit textEdit2 = (DevExpress.XtraEditors.TextEdit)sender;
			textEdit2.Text = textEdit2.Text;
			// Selecting all the text means the user's next keystroke replaces the whole value
			// instead of appending to it.
			textEdit2.SelectAll();
			// Recomputes both ring-fenced columns, so the result boxes reflect the value just
			// edited.
			this.RingFencedTotal();
		}

		/// <summary>
		/// Runs when focus leaves the recalculated-income editor and again expects the sender to be
		/// a TextEdit.
		/// </summary>
		private void txt_recalculatedincomeself_cy_Leave(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.TextEdit textEdit = new DevExpress.XtraEditors.TextEdit();
			DevExpress.XtraEditors.TextEdit textEdit2 = (DevExpress.XtraEditors.TextEdit)sender;
			textEdit2.Text = textEdit2.Text;
			// The editor's full text is selected again, so typing after returning to the box
			// overwrites the value.
			textEdit2.SelectAll();
			// Leaving the box triggers the form's general calculate routine rather than one of the
			// two total methods in this file.
			calculate();
		}

		/// <summary>
		/// Handles spin gestures on the recalculated-income editor, such as the up and down arrow
		/// keys or the mouse wheel.
		/// </summary>
		private void txt_recalculatedincomeself_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			// Marking the spin as handled stops the editor from applying its own step change, so
			// the value changes only when the user types it.
			e.Handled = true;
		}
	}
}
