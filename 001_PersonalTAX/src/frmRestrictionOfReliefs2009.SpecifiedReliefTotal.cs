/*
 * Adds up the current-year relief amounts typed into the self and spouse boxes of a
 * restriction-of-reliefs form and writes the rounded, comma-grouped totals back into display
 * boxes. SpecifiedReliefTotal reads one long fixed list of boxes per person, turns each trimmed
 * text into a number through SetDoubleValue, writes each person's sum to three boxes and then
 * calls CalculatrThresholdamount. RingFencedTotal follows the same pattern over a shorter
 * ring-fenced list and writes each sum to two boxes, with no follow-up call. The event handlers
 * tie editing to these sums: one re-runs RingFencedTotal, one runs calculate when the focus leaves
 * a box, and one blocks spinning a value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2009 : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Summary for Specified Reliefs Page
		/// </summary>
		#region Specified Reliefs
		public void SpecifiedReliefTotal()
		{
			// Self and spouse are kept in separate accumulators that start at zero, so each total
			// is exactly the sum of what SetDoubleValue returns for that person's boxes and
			// nothing carries over from an earlier call.
			double self = 0;
			double spouse = 0;

			// Each box's text is trimmed before parsing, so leading or trailing spaces never reach
			// SetDoubleValue; every self line from here down adds one more box into the same
			// running sum.
			self += this.SetDoubleValue(this.txt_stallionfeeusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_greyhoundfeeusedself_cy.Text.Trim());			
			self += this.SetDoubleValue(this.txt_woodlandfeeusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_expatentusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_exminingusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_exminingusedsec143self_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_exbookusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_explayusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_exmusicalusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_expaintingusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_exsculptureusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_exprofwoodlandusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_exincpatentusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_relintpdaqcompextself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_relintpdaqpshipself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdahotelusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdanursinghomeusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdaresidunitusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdaconvalhomeusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdahospitalusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdasportinjclinusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdamentalcareusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdaholidaycampusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_taxingtradeusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_repaymenttaxusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_custhsecapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_custhsedblrentself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_templebaracccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_templebarcapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_templebardblrentself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_urbrenewacccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_urbrenewcapallusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_entareacapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_carparkcapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_urbrenewdblrentallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_qualresacccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_qualrescapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_qualresdblrentallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_qualareasacccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_overshopcapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_qualruralacccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_qualruralcapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_parkridefaccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_parkrideschcapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_townrenewacccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_townrenewcapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_midshannonacccapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_midshannoncapallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_lessorsreliefself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_clawbackreliefself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_repaytaxreflossself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_repaytaxreflossextself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_carryfwdlossself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_reliefcaseivlossself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_terminallosssself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_investfilmself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_sigbuildingself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_carryfwdexcessrelself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_besreliefself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_thirdlevelself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_childcareself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_donatsportself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_donatapprovbodiesself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_otherurbanrenewalself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_otherurbandblrentself_cy.Text.Trim());

			// This second block continues the same self sum. A new relief box counts toward the
			// total only if a line for it is added here and a matching line is added in the spouse
			// list.
			self += this.SetDoubleValue(this.txt_wdaindbuildingusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_bahotelusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_banursinghomeusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_baresidunitusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_baconvalhomeusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_bahospitalusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_basportinjclinusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_bamentalcareusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_baholidaycampusedself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_wdaspecialpallself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_baspecialballself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_relintpdaqcompself_cy.Text.Trim());



			// The custom format rounds to a whole number and groups digits with commas. For
			// example, 1234567.6 shows as "1,234,568" and -1500 shows as "-1,500". A total of
			// exactly zero shows as an empty box, because every placeholder is "#". The trailing
			// ToString on the already formatted string returns the same text.
			this.txt_totalcapallusedself_cy.Text = self.ToString("#,###,###,###").ToString();
			// The same self total is copied into the aggregate box and the computation box, so all
			// three boxes always show one value after this method runs.
			this.txt_aggspecifiedreliefself_cy.Text = self.ToString("#,###,###,###").ToString();
			this.txt_scomputationself_cy.Text = self.ToString("#,###,###,###").ToString();




			// The spouse list mirrors the self list box for box, in the same order, so the two
			// totals cover the same relief headings. Any change to one list has to be made in the
			// other as well, or the spouse total will cover different reliefs.
			spouse += this.SetDoubleValue(this.txt_stallionfeeusedspouse_cy.Text.Trim());

			spouse += this.SetDoubleValue(this.txt_greyhoundfeeusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_woodlandfeeusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_expatentusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_exminingusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_exminingusedsec143spouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_exbookusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_explayusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_exmusicalusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_expaintingusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_exsculptureusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_exprofwoodlandusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_exincpatentusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_relintpdaqcompextspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_relintpdaqpshipspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdahotelusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdanursinghomeusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdaresidunitusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdaconvalhomeusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdahospitalusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdasportinjclinusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdamentalcareusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdaholidaycampusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_taxingtradeusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_repaymenttaxusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_custhsecapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_custhsedblrentspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_templebaracccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_templebarcapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_templebardblrentspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_urbrenewacccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_urbrenewcapallusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_entareacapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_carparkcapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_urbrenewdblrentallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_qualresacccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_qualrescapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_qualresdblrentallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_qualareasacccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_overshopcapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_qualruralacccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_qualruralcapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_parkridefaccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_parkrideschcapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_townrenewacccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_townrenewcapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_midshannonacccapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_midshannoncapallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_lessorsreliefspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_clawbackreliefspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_repaytaxreflossspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_repaytaxreflossextspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_carryfwdlossspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_reliefcaseivlossspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_terminallosssspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_investfilmspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_sigbuildingspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_carryfwdexcessrelspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_besreliefspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_thirdlevelspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_childcarespouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_donatsportspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_donatapprovbodiesspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_otherurbanrenewalspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_otherurbandblrentspouse_cy.Text.Trim());

			spouse += this.SetDoubleValue(this.txt_wdaindbuildingusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_bahotelusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_banursinghomeusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_baresidunitusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_baconvalhomeusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_bahospitalusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_basportinjclinusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_bamentalcareusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_baholidaycampusedspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_wdaspecialpallspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_baspecialballspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_relintpdaqcompspouse_cy.Text.Trim());

			// The spouse sum is formatted the same way as the self sum, so zero again gives an
			// empty box and fractions are rounded to whole units in all three spouse boxes.
			this.txt_totalcapallusedspouse_cy.Text = spouse.ToString("#,###,###,###").ToString();
			this.txt_aggspecifiedreliefspouse_cy.Text = spouse.ToString("#,###,###,###").ToString();
			this.txt_scomputationspouse_cy.Text = spouse.ToString("#,###,###,###").ToString();

			// This call runs only after all six total boxes have been written, so anything it
			// reads from those boxes sees the freshly summed values rather than stale ones.
			this.CalculatrThresholdamount();
		}
		#endregion
		/// <summary>
		/// Summary for Ring Fenced Page
		/// </summary>
		#region Ring Fenced
		public void RingFencedTotal()
		{
			// The ring-fenced totals use their own local accumulators, so this method does not
			// depend on SpecifiedReliefTotal having run first, and the two sets of totals never
			// mix.
			double self = 0;
			double spouse = 0;

			// These nine self boxes make up the whole ring-fenced sum for self; each is trimmed
			// and parsed in the same way as the specified relief boxes.
			self += this.SetDoubleValue(this.txt_ringfencedirtself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_ringfenceeudirtself_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_rfflppayttax20self_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_rfflppayttax23self_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_rfflpgaintax23self_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_rfoffshorepayttax20self_cy.Text.Trim());

			self += this.SetDoubleValue(this.txt_rfoffshorepayttax23self_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_rfoffshoregaintax23self_cy.Text.Trim());
			self += this.SetDoubleValue(this.txt_ringfencedirtsec256self_cy.Text.Trim());
			

			// The self ring-fenced sum fills two boxes with identical text. Unlike
			// SpecifiedReliefTotal, nothing further is calculated here, so any value built on
			// these boxes has to be refreshed by its own caller.
			this.txt_caltotalringfenceself_cy.Text = self.ToString("#,###,###,###").ToString();
			this.txt_totalringfenceself_cy.Text = self.ToString("#,###,###,###").ToString();

			// The spouse list repeats the self list's nine headings in the same order, so the two
			// ring-fenced totals cover matching items.
			spouse += this.SetDoubleValue(this.txt_ringfencedirtspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_ringfenceeudirtspouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_rfflppayttax20spouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_rfflppayttax23spouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_rfflpgaintax23spouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_rfoffshorepayttax20spouse_cy.Text.Trim());

			spouse += this.SetDoubleValue(this.txt_rfoffshorepayttax23spouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_rfoffshoregaintax23spouse_cy.Text.Trim());
			spouse += this.SetDoubleValue(this.txt_ringfencedirtsec256spouse_cy.Text.Trim());

			// The same format as the self totals applies here, so a zero spouse sum also leaves
			// both spouse ring-fenced boxes empty.
			this.txt_caltotalringfencespouse_cy.Text = spouse.ToString("#,###,###,###").ToString();
			this.txt_totalringfencespouse_cy.Text = spouse.ToString("#,###,###,###").ToString();
		}
		#endregion

		#region Validation
   
        /// <summary>
        /// This handler expects its sender to be a DevExpress TextEdit. Any other control as the
        /// sender makes the cast below throw an InvalidCastException before anything is
        /// recalculated.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			DevExpress.XtraEditors.TextEdit tb  = new DevExpress.XtraEditors.TextEdit();
			// From here on, tb refers to the control that raised the event, so the selection below
			// acts on that control's contents.
			tb = (TextEdit)sender;					

			tb.Text = tb.Text ;
			// Selecting the whole text means the next keystroke in this box replaces the value
			// instead of adding to it. After that, the ring-fenced totals are summed again from
			// every box, not just this one.
			tb.SelectAll();
			// The totals are rebuilt from scratch on each event, so editing any single box and
			// triggering this handler refreshes both the self and the spouse ring-fenced sums.
			this.RingFencedTotal();
		}
		#endregion

		/// <summary>
		/// When the focus leaves the recalculated self income box, its text is selected and
		/// calculate is run, so the figures depending on this box are recomputed as soon as the
		/// user moves on.
		/// </summary>
		private void txt_recalculatedincomeself_cy_Leave(object sender, System.EventArgs e)
		{
			// As in the handler above, the sender must be a TextEdit for the cast to succeed. The
			// new instance is replaced straight away by the sender, so only the sender's text is
			// touched.
			DevExpress.XtraEditors.TextEdit tb  = new DevExpress.XtraEditors.TextEdit();
			tb = (TextEdit)sender;					

			tb.Text = tb.Text ;
			tb.SelectAll();
			// calculate runs after the selection, so the box keeps its text highlighted whatever
			// calculate changes elsewhere on the form.
			this.calculate();
		}

		/// <summary>
		/// This handler runs when the editor is asked to spin its value, for example with the mouse
		/// wheel or the up and down arrow keys.
		/// </summary>
		private void txt_recalculatedincomeself_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			// Marking the spin event as handled stops the editor's default step up or down. The
			// recalculated income therefore changes only through typed input, never by an
			// accidental wheel or arrow-key nudge.
			e.Handled = true;
			
		}

		
	}
}
