/*
 * Part of the frmRestrictionOfReliefs2009 form. It recolours seven panel controls for each of four
 * themes, and recalculates the applicant's and spouse's taxable-income and threshold figures when
 * certain text fields lose focus. The chain runs from a Leave handler, which copies the field just
 * edited into a computation field, into calculate, which writes the recalculated taxable income
 * and then calls CalculatrThresholdamount, which in turn calls the adjusted-income calculations.
 * All values pass between steps through the controls' Text and EditValue, not through fields. Two
 * further methods reshape the form: one hides one set of panels and moves the rest into fixed
 * positions, and the other disables the computation panels.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RelateOnlineRegistrationV4;
namespace Personal_TAX
{	
	///		<summary>
	///		Summary description for frmRestrictionOfReliefs2009.
	///		</summary>
	public partial class frmRestrictionOfReliefs2009 : Personal_TAX.frm_Master
	{
		 /// <summary>
		 /// Gives panelControl10, 9, 8, 5, 6, 7 and 11 a vertical gradient from RGB 154,170,212 at
		 /// the top to 251,252,253 at the bottom. Every panel gets the same four settings, and
		 /// UseBackColor is set to true so the appearance applies the colours set here. A panel
		 /// added to the theming has to be added to each of the four theme methods.
		 /// </summary>
		 public void ChangeThemeStardust()
		{
			// With GradientMode set to Vertical, BackColor is the top colour and BackColor2 the
			// bottom colour of the fill.
			this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
			this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
			this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl10.Appearance.Options.UseBackColor = true;
			this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
			this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
			this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl9.Appearance.Options.UseBackColor = true;
			this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
			this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
			this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl8.Appearance.Options.UseBackColor = true;
			this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
			this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
			this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl5.Appearance.Options.UseBackColor = true;
			this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
			this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
			this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl6.Appearance.Options.UseBackColor = true;
			this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
			this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
			this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl7.Appearance.Options.UseBackColor = true;
			this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(170)), ((System.Byte)(212)));
			this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(252)), ((System.Byte)(253)));
			this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl11.Appearance.Options.UseBackColor = true;
		 }

		 /// <summary>
		 /// Applies the same four settings to the same seven panels, with a vertical gradient from
		 /// RGB 90,132,204 down to 24,58,141.
		 /// </summary>
		 public void ChangeThemeStyle3D()
		 {
			 this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl10.Appearance.Options.UseBackColor = true;
			 this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl9.Appearance.Options.UseBackColor = true;
			 this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl8.Appearance.Options.UseBackColor = true;
			 this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl5.Appearance.Options.UseBackColor = true;
			 this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl6.Appearance.Options.UseBackColor = true;
			 this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl7.Appearance.Options.UseBackColor = true;
			 this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl11.Appearance.Options.UseBackColor = true;
		 }

		 /// <summary>
		 /// Uses exactly the same colours and gradient as ChangeThemeStyle3D, but the values are
		 /// written out again here, so a change to one method does not reach the other.
		 /// </summary>
		 public void ChangeThemeUltraFlat()
		 {
			 this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl10.Appearance.Options.UseBackColor = true;
			 this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl9.Appearance.Options.UseBackColor = true;
			 this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl8.Appearance.Options.UseBackColor = true;
			 this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl5.Appearance.Options.UseBackColor = true;
			 this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl6.Appearance.Options.UseBackColor = true;
			 this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl7.Appearance.Options.UseBackColor = true;
			 this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(132)), ((System.Byte)(204)));
			 this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(24)), ((System.Byte)(58)), ((System.Byte)(141)));
			 this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl11.Appearance.Options.UseBackColor = true;
		 }

		 /// <summary>
		 /// Applies the same four settings to the same seven panels, with a light vertical gradient
		 /// from RGB 224,237,255 down to 181,213,255.
		 /// </summary>
		 public void ChangeThemeXmas2008Blue()
		 {
			 this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
			 this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
			 this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl10.Appearance.Options.UseBackColor = true;
			 this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
			 this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
			 this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl9.Appearance.Options.UseBackColor = true;
			 this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
			 this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
			 this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl8.Appearance.Options.UseBackColor = true;
			 this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
			 this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
			 this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl5.Appearance.Options.UseBackColor = true;
			 this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
			 this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
			 this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl6.Appearance.Options.UseBackColor = true;
			 this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
			 this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
			 this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl7.Appearance.Options.UseBackColor = true;
			 this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(237)), ((System.Byte)(255)));
			 this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(213)), ((System.Byte)(255)));
			 this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			 this.panelControl11.Appearance.Options.UseBackColor = true;
		 }

		/// <summary>
		/// The cast requires the handler to be attached only to TextEdit controls; any other sender
		/// type throws InvalidCastException before the total is recomputed.
		/// </summary>
		private void txt_stallionfeeusedself_cy_Leave(object sender, System.EventArgs e)
		{
			
			TextEdit txt1; 
			txt1 = (TextEdit)sender;
			txt1.Text = (txt1.Text);
			txt1.SelectAll();
			// The specified-relief total is recomputed every time this field loses focus, whether
			// or not its value changed.
			SpecifiedReliefTotal();

		}
		public void calculate()
		{
		
			
			double Firstamt;
			double Secondamt;
		

			// Recalculated taxable income is t + (s - y), where the Leave handlers below copy
			// taxable income into t and maximum relief into y. Example: t 50,000, s 10,000 and y
			// 4,000 give 56,000, shown as "56,000". The "#,###,###,###" format drops decimals by
			// rounding, and a result of zero becomes an empty string.
			txt_recalctaxableincomeself_cy.EditValue=((SetDoubleValue( txt_tcomputationself_cy.Text.Trim()))+(SetDoubleValue( txt_scomputationself_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationself_cy.Text.Trim()))).ToString("#,###,###,###");
			txt_recalctaxableincomespouse_cy.EditValue = ((SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()))+(SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) - SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()))).ToString("#,###,###,###");

												  
     		// These values are read back from the formatted text before the negative fallback
     		// below, so a negative sum stays negative here even after the field is reset.
     		Firstamt = SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim());
			Secondamt = SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim());

			// A negative result is replaced by the plain t value. Example: t 50,000, s 0 and y
			// 60,000 give -10,000, so the field becomes 50000. This path stores an unformatted
			// double, not a formatted string.
			if(SetDoubleValue(txt_recalctaxableincomeself_cy.Text) < 0)
			{
				txt_recalctaxableincomeself_cy.EditValue =  SetDoubleValue(txt_tcomputationself_cy.Text.Trim());
			}

			if(SetDoubleValue(txt_recalctaxableincomespouse_cy.Text) < 0)
			{
				txt_recalctaxableincomespouse_cy.EditValue =  SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim());
			}
			// The cap test depends on BriteRel.TaxYear, but in both branches an amount over the
			// limit is replaced by 9999999999.
			if (BriteRel.TaxYear < 2010)
			{
				if (Firstamt > 999999999)
				{
					txt_recalctaxableincomeself_cy.EditValue = 9999999999;
				}

				if (Secondamt > 999999999)
				{
					txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
				}
			}	

			else
			{
				if (Firstamt > 9999999999)
				{
					txt_recalctaxableincomeself_cy.EditValue = 9999999999;
				}
				if (Secondamt > 9999999999)
				{
					txt_recalctaxableincomespouse_cy.EditValue = 9999999999;
				}
			}


			// The recalculated-income fields always mirror the final taxable-income values, after
			// the fallback and the cap, and not the raw sum.
			txt_recalculatedincomeself_cy.EditValue =txt_recalctaxableincomeself_cy.EditValue     ;
			txt_recalculatedincomespouse_cy.EditValue=txt_recalctaxableincomespouse_cy.EditValue  ;

			// The threshold is recomputed after every recalculation. It reads the adjusted income,
			// taxable income and aggregate relief fields, not the values just written.
			CalculatrThresholdamount();
		}
		/// <summary>
		/// Like the specified-relief handler, this requires a TextEdit sender and recomputes the
		/// ring-fenced total on every exit from the field.
		/// </summary>
		private void txt_ringfencedirtself_cy_Leave(object sender, System.EventArgs e)
		{
			
			TextEdit txt1; 
			txt1 = (TextEdit)sender;
			txt1.Text = (txt1.Text);
			txt1.SelectAll();
			RingFencedTotal();

		}
		/// <summary>
		/// Hides one set of panels in four groups and moves the remaining controls to hard-coded
		/// coordinates so they close the gaps. Because the positions are absolute, any change to
		/// the designer layout has to be matched here, or controls will overlap after the call.
		/// </summary>
		private void DisabledLastYearDetails()
		{
			this.panel1.Visible = false;
			this.panel3.Visible = false;
			this.panel5.Visible = false;
			this.panel7.Visible = false;
			// Hiding a control does not change its Location, so panel1's position is still valid
			// here and panel2 moves into the slot it leaves.
			this.panel2.Location = this.panel1.Location;
			this.panel4.Location = new System.Drawing.Point(375, 130);
			this.txt_excessreliefspouse.Location = new System.Drawing.Point(375, 34);
			this.label328.Location = new System.Drawing.Point(375, 18);
			this.label324.Location = new System.Drawing.Point(365, 37);
			this.txt_excessreliefself.Location = new System.Drawing.Point(224, 34);
			this.label325.Location = new System.Drawing.Point(224, 18);
			this.label323.Location = new System.Drawing.Point(214, 37);
			this.panel6.Location = new System.Drawing.Point(440, 46);
			this.panel69.Location = new System.Drawing.Point(425, 66);
			this.panel70.Location = new System.Drawing.Point(629, 66);
			this.label7.Location = new System.Drawing.Point(224, 113);
			this.label8.Location = new System.Drawing.Point(375, 113);
			this.label25.Location = new System.Drawing.Point(440, 29);
			this.label26.Location = new System.Drawing.Point(645, 29);

			// Second group: six panels are hidden, and the joint taxable income box, its label and
			// three sets of panels with headers are moved to the 425 to 644 columns.
			this.panel25.Visible = false;
			this.panel27.Visible = false;
			this.panel29.Visible = false;
			this.panel31.Visible = false;
			this.panel33.Visible = false;
			this.panel35.Visible = false;
			this.txt_jointtaxableinc.Location = new System.Drawing.Point(440, 46);
			this.label264.Location = new System.Drawing.Point(425, 49);
			this.panel26.Location = new System.Drawing.Point(440, 106);
			this.panel79.Location = new System.Drawing.Point(425, 126);
			this.panel80.Location = new System.Drawing.Point(629, 126);
			this.panel30.Location = new System.Drawing.Point(440, 49);
			this.panel83.Location = new System.Drawing.Point(425, 67);
			this.panel84.Location = new System.Drawing.Point(629, 67);
			this.panel34.Location = new System.Drawing.Point(440, 50);
			this.panel85.Location = new System.Drawing.Point(425, 69);
			this.panel86.Location = new System.Drawing.Point(629, 69);
			this.label154.Location = new System.Drawing.Point(440, 88);
			this.label153.Location = new System.Drawing.Point(644, 88);
			this.label217.Location = new System.Drawing.Point(440, 29);
			this.label216.Location = new System.Drawing.Point(644, 29);
			this.label207.Location = new System.Drawing.Point(440, 31);
			this.label206.Location = new System.Drawing.Point(644, 31);

			// Third group: four panels are hidden, and two sets of panels and headers are placed
			// on the same 425 to 644 columns.
			this.panel37.Visible = false;
			this.panel39.Visible = false;
			this.panel41.Visible = false;
			this.panel43.Visible = false;
			this.panel38.Location = new System.Drawing.Point(440, 71);
			this.panel81.Location = new System.Drawing.Point(425, 90);
			this.panel82.Location = new System.Drawing.Point(629, 90);
			this.panel42.Location = new System.Drawing.Point(440, 47);
			this.panel87.Location = new System.Drawing.Point(425, 66);
			this.panel88.Location = new System.Drawing.Point(629, 66);
			this.label189.Location = new System.Drawing.Point(440, 50);
			this.label188.Location = new System.Drawing.Point(644, 50);
			this.label229.Location = new System.Drawing.Point(440, 29);
			this.label228.Location = new System.Drawing.Point(644, 29);

			// Fourth group: twelve panels are hidden. Six panel triples are stacked down the page
			// at y offsets from 53 to 2560, using columns 435 to 653, which are shifted from the
			// earlier groups.
			this.panel45.Visible = false;
			this.panel47.Visible = false;
			this.panel49.Visible = false;
			this.panel51.Visible = false;
            this.panel53.Visible = false;
			this.panel55.Visible = false;
			this.panel57.Visible = false;
			this.panel59.Visible = false;
			this.panel61.Visible = false;
			this.panel63.Visible = false;
			this.panel65.Visible = false;
			this.panel67.Visible = false;
			this.panel46.Location = new System.Drawing.Point(450, 53);
			this.panel89.Location = new System.Drawing.Point(435, 78);
			this.panel90.Location = new System.Drawing.Point(638, 78);
			this.panel50.Location = new System.Drawing.Point(450, 434);
			this.panel91.Location = new System.Drawing.Point(435, 438);
			this.panel92.Location = new System.Drawing.Point(638, 438);
			this.panel54.Location = new System.Drawing.Point(450, 1197);
			this.panel93.Location = new System.Drawing.Point(435, 1199);
			this.panel94.Location = new System.Drawing.Point(638, 1199);
            this.panel58.Location = new System.Drawing.Point(450, 1655);
			this.panel95.Location = new System.Drawing.Point(435, 1657);
			this.panel96.Location = new System.Drawing.Point(638, 1657);
			this.panel62.Location = new System.Drawing.Point(450, 2134);
			this.panel97.Location = new System.Drawing.Point(435, 2137);
			this.panel98.Location = new System.Drawing.Point(638, 2137);
			this.panel66.Location = new System.Drawing.Point(450, 2556);
			this.panel99.Location = new System.Drawing.Point(435, 2560);
			this.panel100.Location = new System.Drawing.Point(638, 2560);
			this.label241.Location = new System.Drawing.Point(450, 34);
			this.label240.Location = new System.Drawing.Point(653, 34);
		}
		
		/// <summary>
		/// Empty click handler; clicking the label does nothing.
		/// </summary>
		private void label316_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Disables eight computation panels. In WinForms, a disabled container also disables the
		/// controls inside it, so none of their fields can be edited until the panels are enabled
		/// again.
		/// </summary>
		private void DisabledCurrentYearDetails()
		{
			this.pnl_ComputationLink.Enabled = false;
			pnl_ComputationOfAdjustedIncome.Enabled = false;
			pnl_ComputationOfAmountDeductedFromAdjustedIncome.Enabled = false;
			pnl_ComputationOfRecalculatedTaxableIncome.Enabled = false;
			pnl_ComputationOfThresholdAmount.Enabled = false;
			pnl_IncomeSource.Enabled = false;
			pnl_SpecifiedReliefs.Enabled = false;
			pnl_TotalTaxLiabilityAftertheApplication.Enabled = false;
		}
		
		/// <summary>
		/// Marks a typed minus sign as handled, so it never reaches the editor and a negative sign
		/// cannot be keyed into the field. Every other key passes through.
		/// </summary>
		private void txt_excessreliefself_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Empty handler; changing the applicant's taxable income triggers nothing here.
		/// Recalculation happens in the Leave handler below.
		/// </summary>
		private void txt_taxableincomeself_cy_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}


		/// <summary>
		/// Computes each person's threshold as 125000 times the rounded ratio of adjusted income to
		/// taxable income plus aggregate specified relief. The applicant is handled first, then the
		/// spouse, and then both adjusted-income calculations run.
		/// </summary>
		private void CalculatrThresholdamount()
		{
			double iAdjIncself;
			double iTaxableincself;
			double iAggspecifiedreliefself;
			double iThresholdamountself;

			double iAdjIncspouse;
			double iTaxableincspouse;
			double iAggspecifiedreliefspouse;
			double  iThresholdamountspouse;

			iAdjIncself = SetDoubleValue(txt_adjustedincomeself_cy.EditValue);
			iTaxableincself = SetDoubleValue(txt_taxableincomeself_cy.EditValue);
			iAggspecifiedreliefself = SetDoubleValue(txt_aggspecifiedreliefself_cy.EditValue);			
			// Math.Round here uses banker's rounding. Example: adjusted income 300,000, taxable
			// income 100,000 and relief 50,000 give a ratio of 2 and a threshold of 250,000. A
			// ratio of 2.5 also rounds to 2, and any ratio below 0.5 rounds to 0, so the guard
			// below skips the write.
			iThresholdamountself = 125000 * (Math.Round(iAdjIncself / (iTaxableincself + iAggspecifiedreliefself)));
			// The field is written only when the result is above zero and finite. A zero or
			// negative result leaves the previous threshold showing. If the denominator is zero, a
			// zero numerator gives NaN and a positive one infinity, and the field is kept.
			if(iThresholdamountself>0 && !double.IsInfinity(iThresholdamountself))
			{
			txt_thresholdamtringfenceself_cy.EditValue =iThresholdamountself ;
			}

			// The spouse's threshold uses the same formula and the same guard against zero,
			// negative and infinite results.
			iAdjIncspouse = SetDoubleValue(txt_adjustedincomespouse_cy.EditValue);
			iTaxableincspouse = SetDoubleValue(txt_taxableincomespouse_cy.EditValue);
			iAggspecifiedreliefspouse= SetDoubleValue(txt_aggspecifiedreliefspouse_cy.EditValue);
			iThresholdamountspouse = 125000 * (Math.Round(iAdjIncspouse / (iTaxableincspouse + iAggspecifiedreliefspouse)));
			if(iThresholdamountspouse>0 && !double.IsInfinity(iThresholdamountspouse))
			{
			txt_thresholdamtringfencespouse_cy.EditValue =iThresholdamountspouse ;
			}
			

            // Both adjusted-income calculations run after both thresholds are written, on every
            // call, even when neither threshold field was updated.
            CalculateadjustedincomeSelf();
            CalculateadjustedincomeSpouse();


			
		}		
		/// <summary>
		/// Requires a TextEdit sender, like the other Leave handlers, then selects the whole text
		/// of the field before the copy and recalculation.
		/// </summary>
		private void txt_maxreliefallowself_cy_Leave(object sender, System.EventArgs e)
		{
			TextEdit txt1; 
			txt1 = (TextEdit)sender;
			txt1.Text = (txt1.Text);
			txt1.SelectAll();
			// The maximum relief is copied into the y computation before calculate runs, so the
			// recalculated taxable income t + (s - y) uses the value just left.
			this.txt_ycomputationself_cy.EditValue = this.txt_maxreliefallowself_cy.EditValue;
			this.calculate();
		}

		/// <summary>
		/// Mirrors the applicant's maximum-relief handler, but writes only the spouse's y
		/// computation. calculate still recomputes both people.
		/// </summary>
		private void txt_maxreliefallowspouse_cy_Leave(object sender, System.EventArgs e)
		{
			TextEdit txt1; 
			txt1 = (TextEdit)sender;
			txt1.Text = (txt1.Text);
			txt1.SelectAll();
			// Same order as for the applicant: copy the spouse's maximum relief into the y
			// computation, then recalculate.
			this.txt_ycomputationspouse_cy.EditValue = this.txt_maxreliefallowspouse_cy.EditValue;
			this.calculate();
			
		}
		/// <summary>
		/// Shares the TextEdit cast and select-all steps of the other Leave handlers. What differs
		/// is the field copied into the computation before recalculating.
		/// </summary>
		private void txt_taxableincomeself_cy_Leave(object sender, System.EventArgs e)
		{
			TextEdit txt1; 
			txt1 = (TextEdit)sender;
			txt1.Text = (txt1.Text);
			txt1.SelectAll();			
			// The taxable income is copied into the t computation before calculate runs, so the
			// recalculated taxable income uses the value just left.
			this.txt_tcomputationself_cy.EditValue = this.txt_taxableincomeself_cy.EditValue;
			this.calculate();			
			
		}

		/// <summary>
		/// Mirrors the applicant's taxable-income handler for the spouse. As elsewhere, calculate
		/// recomputes both people, not only the one edited.
		/// </summary>
		private void txt_taxableincomespouse_cy_Leave(object sender, System.EventArgs e)
		{
			TextEdit txt1; 
			txt1 = (TextEdit)sender;
			txt1.Text = (txt1.Text);
			txt1.SelectAll();
			// Same order as for the applicant: copy the spouse's taxable income into the t
			// computation, then recalculate.
			this.txt_tcomputationspouse_cy.EditValue = this.txt_taxableincomespouse_cy.EditValue;
			this.calculate();			
		}

		
	}
	
}
