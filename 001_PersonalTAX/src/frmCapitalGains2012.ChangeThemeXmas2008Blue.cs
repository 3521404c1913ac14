/*
 * Applies a two-tone vertical gradient to four panel controls on the capital gains form, and keeps
 * the self and spouse net chargeable gain totals in step with their band text boxes. Each band
 * TextChanged handler sets boolChange and then calls the matching Sum method. That method parses
 * eleven band boxes through SetDoubleValue and writes their sum into a total box's EditValue.
 * linkLabel5_Click hides pnl_Link, calls PanelVisibleFalse, shows and positions the 1st October
 * panel, and sizes pnl_Body to fit it. Other handlers disable entry panels, block the minus key
 * and move the caret to the end of memo text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Security.Cryptography;
using System.Management;
using System.Xml.Serialization;
using DevExpress.XtraEditors;


namespace Personal_TAX
{
    public partial class frmCapitalGains2012 : frm_Master
    {
        #region "Properties"

        /// <summary>
        /// Gives four panels the same two colours with a top-to-bottom gradient.
        /// Options.UseBackColor is set for each one so the control uses these appearance values
        /// instead of its default look.
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {

            // BackColor is the top colour and BackColor2 the bottom colour, because the gradient
            // mode is Vertical.
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(181, 213, 255);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Disables the four current-year panels so none of their contents can be edited. Disabling
        /// a container also disables every child control inside it.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_ClaimReliefSpouse.Enabled = false;
            pnl_DetailsofAssets.Enabled = false;
            pnl_NetChargeableGain1stJan.Enabled = false;
            pnl_NetChargeableGain1stOct.Enabled = false;
        }

        private void txt_agricultural_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared as a one-character string. Setting Handled stops a typed minus
            // sign from reaching the box, while all other keys pass through.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        #endregion

        private void medit_otherspecify_cy_Enter(object sender, EventArgs e)
        {
            // Clears any selection that focusing may have applied, then places the caret after the
            // existing text so new typing appends instead of replacing it.
            this.medit_otherspecify_cy.DeselectAll();
            this.medit_otherspecify_cy.SelectionStart = this.medit_otherspecify_cy.Text.Length + 1;
        }

        private void medit_otherspecifyspouse_cy_Enter(object sender, EventArgs e)
        {
            this.medit_otherspecifyspouse_cy.DeselectAll();
            this.medit_otherspecifyspouse_cy.SelectionStart = this.medit_otherspecifyspouse_cy.Text.Length + 1;
        }

        /// <summary>
        /// Adds up the five 'a' band boxes and the six 'b' band boxes for self. For example, if
        /// SetDoubleValue returns 1000, 250.5 and 49.5 for three boxes and 0 for the rest, the
        /// total is 1300.
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            double Dask = 0;
            double Askn = 0;
            double lskn = 0;
            double Psga = 0;
            double Rimp = 0;
            double Ashan = 0;
            double oskn = 0;
            double Oskn = 0;
            double Psbg = 0;
            double Rimb = 0;
            double Rezb = 0;
            double TotalSkn;

            Dask = SetDoubleValue(this.txt_chargegainamidrtself_cy.Text.Trim());
            Askn = SetDoubleValue(this.txt_chargegainahighrtself_cy.Text.Trim());
            lskn = SetDoubleValue(this.txt_chargegainalowrtself_cy.Text.Trim());
            Psga = SetDoubleValue(this.txt_chargeacpoself_cy.Text.Trim());
            Rimp = SetDoubleValue(this.txt_chargearezoneself_cy.Text.Trim());
            Ashan = SetDoubleValue(this.txt_chargegainbmidrtself_cy.Text.Trim());
            oskn = SetDoubleValue(this.txt_chargegainbmediumrtself_cy.Text.Trim());
            Oskn = SetDoubleValue(this.txt_chargegainbhighrtself_cy.Text.Trim());
            Psbg = SetDoubleValue(this.txt_chargegainblowrtself_cy.Text.Trim());
            Rimb = SetDoubleValue(this.txt_chargebcpoself_cy.Text.Trim());
            Rezb = SetDoubleValue(this.txt_chargebrezoneself_cy.Text.Trim());

            // The sum is plain double addition with no rounding, so any rounding shown depends on
            // how the total editor formats it.
            TotalSkn = Dask + Askn + lskn + Psga + Rimp + Ashan + oskn + Oskn + Psbg + Rimb + Rezb;

            // The total is overwritten on every call, not incremented, so it always reflects the
            // current contents of all eleven boxes.
            this.txt_chargeablegainself_cy.EditValue = TotalSkn;

        }

        /// <summary>
        /// Mirrors SumNetChargeableGainSelf over the spouse boxes. A change to the band list or
        /// arithmetic must be made in both methods so the two totals stay comparable.
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {
            double Dask = 0;
            double Askn = 0;
            double lskn = 0;
            double Psga = 0;
            double Rimp = 0;
            double Ashan = 0;
            double oskn = 0;
            double Oskn = 0;
            double Psbg = 0;
            double Rimb = 0;
            double Rezb = 0;
            double TotalSkn;

            Dask = SetDoubleValue(this.txt_chargegainamidrtspouse_cy.Text.Trim());
            Askn = SetDoubleValue(this.txt_chargegainahighrtspouse_cy.Text.Trim());
            lskn = SetDoubleValue(this.txt_chargegainalowrtspouse_cy.Text.Trim());
            Psga = SetDoubleValue(this.txt_chargeacpospouse_cy.Text.Trim());
            Rimp = SetDoubleValue(this.txt_chargearezonespouse_cy.Text.Trim());
            Ashan = SetDoubleValue(this.txt_chargegainbmidrtspouse_cy.Text.Trim());
            oskn = SetDoubleValue(this.txt_chargegainbmediumrtspouse_cy.Text.Trim());
            Oskn = SetDoubleValue(this.txt_chargegainbhighrtspouse_cy.Text.Trim());
            Psbg = SetDoubleValue(this.txt_chargegainblowrtspouse_cy.Text.Trim());
            Rimb = SetDoubleValue(this.txt_chargebcpospouse_cy.Text.Trim());
            Rezb = SetDoubleValue(this.txt_chargebrezonespouse_cy.Text.Trim());

            TotalSkn = Dask + Askn + lskn + Psga + Rimp + Ashan + oskn + Oskn + Psbg + Rimb + Rezb;

            this.txt_chargeablegainspouse_cy.EditValue = TotalSkn;

        }

        private void txt_chargegainalowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            // Marks the form as edited before recomputing, so an edit is flagged even if the
            // resulting total is unchanged.
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainahighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainblowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainbhighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        /// <summary>
        /// Spouse band handlers call only SumNetChargeableGainSpouse, so editing a spouse band
        /// never changes the self total.
        /// </summary>
        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void linkLabel5_Click(object sender, EventArgs e)
        {

            // The count field is taken from the link's Tag through SetValue before any panels
            // change.
            count = SetValue(linkLabel5.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            
            pnl_NetChargeableGain1stOct.Visible = true;
            // Top must be set before the body height is computed below. For example, with Left 10,
            // Width 600 and Height 400, pnl_Body becomes 610 wide and 18 + 400 = 418 high.
            pnl_NetChargeableGain1stOct.Top = 18;

            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;

            // This check depends on the sender's ToString ending with that link text. Focus moves
            // to the self low-rate 'b' box only when the event comes through that label.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }
            
            // Clears boolHome and enables the buttons held by objPTaxDetails once a detail panel
            // is shown.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Like the other band handlers, this one sets boolChange and recomputes the total.
        /// </summary>
        private void txt_chargegainamidrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        /// <summary>
        /// Spouse counterpart of the handler above; it recomputes only the spouse total.
        /// </summary>
        private void txt_chargegainamidrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization. The base class is disposed last, after the form's own components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
