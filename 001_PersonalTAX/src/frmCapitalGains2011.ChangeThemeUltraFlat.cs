/*
 * Applies colour themes to four panel controls, disables the current-year panels, controls typing
 * and caret placement in some edit boxes, and keeps the self and spouse chargeable-gain totals in
 * step with their input boxes. Each TextChanged handler shown sets boolChange and then recomputes
 * the matching total. Each total reads eleven boxes through SetDoubleValue, adds them, and writes
 * the sum to a total box. linkLabel5_Click brings the 1st October panel forward and resizes
 * pnl_Body to fit it. Dispose releases components before the base form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frmCapitalGains2011.
	/// </summary>
	public partial class frmCapitalGains2011 : frm_Master
	{
		/// <summary>
		/// Gives panelControl5, 2, 4 and 3 the same vertical gradient from a lighter to a darker
		/// blue, with UseBackColor switched on so these colours are used.
		/// </summary>
		public void ChangeThemeUltraFlat()
		{
			//Panel1
			this.panelControl5.Appearance.BackColor=Color.FromArgb(90,132,204);
			this.panelControl5.Appearance.BackColor2=Color.FromArgb(24,58,141);
			// Vertical mode blends BackColor at the top into BackColor2 at the bottom.
			this.panelControl5.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl5.Appearance.Options.UseBackColor=true;
			this.panelControl2.Appearance.BackColor=Color.FromArgb(90,132,204);
			this.panelControl2.Appearance.BackColor2=Color.FromArgb(24,58,141);
			this.panelControl2.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl2.Appearance.Options.UseBackColor=true;

			this.panelControl4.Appearance.BackColor=Color.FromArgb(90,132,204);
			this.panelControl4.Appearance.BackColor2=Color.FromArgb(24,58,141);
			this.panelControl4.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl4.Appearance.Options.UseBackColor=true;

			this.panelControl3.Appearance.BackColor=Color.FromArgb(90,132,204);
			this.panelControl3.Appearance.BackColor2=Color.FromArgb(24,58,141);
			this.panelControl3.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl3.Appearance.Options.UseBackColor=true;
		}
		
		/// <summary>
		/// Sets the same properties on the same four panels as ChangeThemeUltraFlat but with paler
		/// blues, so whichever theme method runs last decides the look.
		/// </summary>
		public void ChangeThemeXmas2008Blue()
		{
			//Panel1
			this.panelControl5.Appearance.BackColor=Color.FromArgb(224,237,255);
			this.panelControl5.Appearance.BackColor2=Color.FromArgb(181, 213, 255);
			this.panelControl5.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl5.Appearance.Options.UseBackColor=true;
			this.panelControl2.Appearance.BackColor=Color.FromArgb(224,237,255);
			this.panelControl2.Appearance.BackColor2=Color.FromArgb(181, 213, 255);
			this.panelControl2.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl2.Appearance.Options.UseBackColor=true;

			this.panelControl4.Appearance.BackColor=Color.FromArgb(224, 237, 255);
			this.panelControl4.Appearance.BackColor2=Color.FromArgb(181, 213, 255);
			this.panelControl4.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl4.Appearance.Options.UseBackColor=true;

			this.panelControl3.Appearance.BackColor=Color.FromArgb(224, 237, 255);
			this.panelControl3.Appearance.BackColor2=Color.FromArgb(181, 213, 255);
			this.panelControl3.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical; 
			this.panelControl3.Appearance.Options.UseBackColor=true;
		}

	    /// <summary>
	    /// Setting Enabled to false on a container also disables every control inside it.
	    /// </summary>
	    private void DisabledCurrentYearDetails()
		{
			this.pnl_ClaimReliefSpouse.Enabled=false; 
			this.pnl_DetailsofAssets.Enabled=false; 
			this.pnl_NetChargeableGain1stJan.Enabled=false; 
			this.pnl_NetChargeableGain1stOct.Enabled=false; 
		}
		/// <summary>
		/// A typed minus sign is marked Handled, so it never reaches the box and a negative figure
		/// cannot be keyed in.
		/// </summary>
		private void txt_agricultural_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar.ToString()=="-")
			{
				e.Handled=true;
			}
		}

		/// <summary>
		/// On entry any selection is cleared and the caret is placed after the existing text, so
		/// typing adds to the note instead of replacing a selection.
		/// </summary>
		private void medit_otherspecify_cy_Enter(object sender, System.EventArgs e)
		{
			medit_otherspecify_cy.DeselectAll();
			medit_otherspecify_cy.SelectionStart=medit_otherspecify_cy.Text.Length+1;

		}

		private void medit_otherspecifyspouse_cy_Enter(object sender, System.EventArgs e)
		{
			medit_otherspecifyspouse_cy.DeselectAll();
			medit_otherspecifyspouse_cy.SelectionStart=medit_otherspecifyspouse_cy.Text.Length+1;
		}

		/// <summary>
		/// Totals the self figures from both rate sections. For example, if one box holds 100,
		/// another holds 250 and SetDoubleValue turns the rest into 0, the total box shows 350.
		/// </summary>
		private void SumNetChargeableGainSelf()
		{
			// These zeros are all overwritten by the reads below before the sum is taken.
			double ahighrtself=0,alowrtself=0,lcpoself=0,lrzoneself=0,bmidrtself=0,bmediumrtself=0,bhighrtself=0,blowrtself=0,lcpo_b=0,lrzone_b=0,ssum=0;
			double amidrtself=SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
			ahighrtself=SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
			alowrtself=SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
			lcpoself=SetDoubleValue(this.txt_chargeacpoself_cy.Text.Trim());
			lrzoneself=SetDoubleValue(this.txt_chargearezoneself_cy.Text.Trim());
			bmidrtself=SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
			bmediumrtself=SetDoubleValue(this.txt_chargegainbmediumrtself_cy.Text.Trim());
			bhighrtself=SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
			blowrtself=SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());
			lcpo_b=SetDoubleValue(this.txt_chargebcpoself_cy.Text.Trim());
			lrzone_b=SetDoubleValue(this.txt_chargebrezoneself_cy.Text.Trim());
			// The middle-rate box from the first part is part of the total, and its
			// TextChanged handler sets boolChange like the other boxes.
			ssum=amidrtself+ahighrtself+alowrtself+lcpoself+lrzoneself+bmidrtself+bmediumrtself+bhighrtself+blowrtself+lcpo_b+lrzone_b;
			// The total is stored as a double in EditValue, so the box's own formatting decides
			// how it is shown.
			this.txt_chargeablegainself_cy.EditValue=ssum;
				
		}
		
		/// <summary>
		/// Mirrors SumNetChargeableGainSelf for the spouse boxes, with the same eleven-term sum
		/// written to txt_chargeablegainspouse_cy.
		/// </summary>
		private void SumNetChargeableGainSpouse()
		{
			double ahighrtspouse=0,alowrtspouse=0,lcpospouse=0,lrzonespouse=0,bmidrtspouse=0,bmediumrtspouse=0,bhighrtspouse=0,blowrtspouse=0,lcpo_s=0,lrzone_s=0,ssum=0;
			double amidrtspouse=SetDoubleValue(this.txt_chargegainamidrtspouse_cy.Text.Trim());
			ahighrtspouse=SetDoubleValue(this.txt_chargegainahighrtspouse_cy.Text.Trim());
			alowrtspouse=SetDoubleValue(this.txt_chargegainalowrtspouse_cy.Text.Trim());
			lcpospouse=SetDoubleValue(this.txt_chargeacpospouse_cy.Text.Trim());
			lrzonespouse=SetDoubleValue(this.txt_chargearezonespouse_cy.Text.Trim());
			bmidrtspouse=SetDoubleValue(this.txt_chargegainbmidrtspouse_cy.Text.Trim());
			bmediumrtspouse=SetDoubleValue(this.txt_chargegainbmediumrtspouse_cy.Text.Trim());
			bhighrtspouse=SetDoubleValue(this.txt_chargegainbhighrtspouse_cy.Text.Trim());
			blowrtspouse=SetDoubleValue(this.txt_chargegainblowrtspouse_cy.Text.Trim());
			lcpo_s=SetDoubleValue(this.txt_chargebcpospouse_cy.Text.Trim());
			lrzone_s=SetDoubleValue(this.txt_chargebrezonespouse_cy.Text.Trim());
			ssum=amidrtspouse+ahighrtspouse+alowrtspouse+lcpospouse+lrzonespouse+bmidrtspouse+bmediumrtspouse+bhighrtspouse+blowrtspouse+lcpo_s+lrzone_s;
			this.txt_chargeablegainspouse_cy.EditValue=ssum;
				
		}

		/// <summary>
		/// Setting boolChange before recomputing means any edit is both flagged as unsaved and
		/// shown in the total at once.
		/// </summary>
		private void txt_chargegainalowrtself_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSelf(); 
		}

		private void txt_chargegainahighrtself_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSelf(); 
		}

		private void txt_chargegainblowrtself_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSelf(); 
		}

		private void txt_chargegainbhighrtself_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSelf(); 
		}

		/// <summary>
		/// The spouse handlers follow the same pattern but recompute the spouse total, so self and
		/// spouse totals never affect each other.
		/// </summary>
		private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSpouse(); 
		}

		private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSpouse(); 
		}

		private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSpouse(); 
		}

		private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSpouse(); 
		}

		/// <summary>
		/// Shows only the 1st October panel. count is taken from the link's Tag, and
		/// PanelVisibleFalse runs before the panel is made visible, so whatever it hides cannot
		/// hide this panel again.
		/// </summary>
		private void linkLabel5_Click(object sender, System.EventArgs e)
		{
			count=SetValue(this.linkLabel5.Tag);
			this.pnl_Link.Visible=false;
			
			this.PanelVisibleFalse();  
			this.pnl_NetChargeableGain1stOct.Visible=true;
			
			// The panel is placed at top 18, and the body is then sized to the panel's right and
			// bottom edges.
			this.pnl_NetChargeableGain1stOct.Top=18; 
			// For example, a panel with Left 10 and Width 600 gives a body width of 610, and Top
			// 18 with Height 400 gives a height of 418.
			this.pnl_Body.Width=this.pnl_NetChargeableGain1stOct.Width+this.pnl_NetChargeableGain1stOct.Left+0;
			this.pnl_Body.Height=this.pnl_NetChargeableGain1stOct.Top+this.pnl_NetChargeableGain1stOct.Height+0;
			// Focus moves to the first self box only when the sender's string form ends with this
			// exact caption, so changing the link text stops the focus move.
			if(sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
			{
				this.txt_chargegainblowrtself_cy.Focus(); 
			}
			// boolHome is cleared and objPTaxDetails.btnEnabledTrue is called only after the panel
			// is in place.
			this.boolHome=false;
			this.objPTaxDetails.btnEnabledTrue(); 
		}
		private void txt_chargegainamidrtself_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSelf(); 
		}

		private void txt_chargegainamidrtspouse_cy_TextChanged(object sender, System.EventArgs e)
		{
			this.boolChange=true;
			this.SumNetChargeableGainSpouse(); 
		}

		/// <summary>
		/// components is disposed only when disposing is true, and base.Dispose always runs
		/// afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
