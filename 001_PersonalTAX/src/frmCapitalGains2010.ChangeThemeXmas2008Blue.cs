/*
 * Applies a blue vertical gradient to four panel controls, disables the current-year detail
 * panels, filters or positions input in a few editors, and keeps two net chargeable gain totals,
 * one for self and one for spouse. Each of the eight rate-field TextChanged handlers shown sets
 * boolChange and then recomputes the matching total. That total is built by reading ten text boxes
 * through SetDoubleValue and writing their sum into a total field. The link label click hides the
 * link panel and the other panels, shows the 1st October panel, and resizes pnl_Body to fit it.
 * Dispose releases the components container before handing off to the base form.
 */
using System;
using System.Windows.Forms;

using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Data.SqlTypes;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class frmCapitalGains2010 : Personal_TAX.frm_Master
    {
        public void ChangeThemeXmas2008Blue()
        {
            // The four panels each get the same pair of colours. With the Vertical gradient mode,
            // BackColor is painted at the top and shades into BackColor2 at the bottom.
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // In DevExpress, UseBackColor must be true for the colours set above to override the
            // default look; without it the assignments have no visible effect.
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
        }

        private void DisabledCurrentYearDetails()
        {
            // In WinForms, setting Enabled to false on a container also disables every child
            // control inside it, so none of the fields in these four panels can be edited.
            pnl_ClaimReliefSpouse.Enabled = false;
            pnl_DetailsofAssets.Enabled = false;
            pnl_NetChargeableGain1stJan.Enabled = false;
            pnl_NetChargeableGain1stOct.Enabled = false;
        }

        private void txt_agricultural_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true swallows the keystroke, so the minus key is never entered
            // into this field by typing.
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        /// <summary>
        /// The body is empty, so key presses reach the editor unchanged.
        /// </summary>
        private void medit_otherspecify_cy_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void medit_otherspecifyspouse_cy_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void medit_otherspecify_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void medit_otherspecify_cy_Enter(object sender, EventArgs e)
        {
            // Clearing the selection and then moving the caret past the existing text means that
            // entering the memo adds to its content. Otherwise the first keystroke could replace
            // highlighted text.
            medit_otherspecify_cy.DeselectAll();
            medit_otherspecify_cy.SelectionStart = medit_otherspecify_cy.Text.Length + 1;
        }

        private void medit_otherspecifyspouse_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = medit_otherspecifyspouse_cy.Text.Length + 1;
        }

        /// <summary>
        /// Sum Net Chargeable Gain for self
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            // Nine of the ten locals start at 0 and are overwritten below. The first value is read
            // into its own variable declared at the point of reading.
            double dbl_chargegainbmidrt = 0;
            double dbl_chargegainahighrt = 0;
            double dbl_chargegainbhighrt = 0;
            double dbl_chargegainalowrt = 0;
            double dbl_chargegainblowrt = 0;
            double dbl_chargeacpo = 0;
            double dbl_chargebcpo = 0;
            double dbl_chargearezone = 0;
            double dbl_chargebrezone = 0;
            double dbl_sum = 0;
            // Each field is trimmed before being converted by SetDoubleValue, so leading or
            // trailing spaces are removed before conversion.
            double dbl_chargegainamidrt_self= SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            dbl_chargegainbmidrt= SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            dbl_chargegainahighrt= SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            dbl_chargegainbhighrt= SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            dbl_chargegainalowrt= SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            dbl_chargegainblowrt= SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            dbl_chargeacpo= SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            dbl_chargebcpo= SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            dbl_chargearezone= SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            dbl_chargebrezone= SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());

            // For example, if the ten fields yield 1000, 250.5 and eight zeros, the total is
            // 1250.5. The result is a double, so decimal amounts can show small floating-point
            // rounding.
            dbl_sum = dbl_chargegainamidrt_self + dbl_chargegainbmidrt + dbl_chargegainahighrt + dbl_chargegainbhighrt + dbl_chargegainalowrt +
                    dbl_chargegainblowrt + dbl_chargeacpo + dbl_chargebcpo + dbl_chargearezone + dbl_chargebrezone;

            // The sum is assigned through EditValue as a number rather than as Text, leaving the
            // total editor to format it.
            txt_chargeablegainself_cy.EditValue = dbl_sum;

        }//end private void SumNetChargeableGainSelf

        /// <summary>
        /// Sum Net Chargeable Gain For Spouse
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {
            double dbl_chargegainbmidrt = 0;
            double dbl_chargegainahighrt = 0;
            double dbl_chargegainbhighrt = 0;
            double dbl_chargegainalowrt = 0;
            double dbl_chargegainblowrt = 0;
            double dbl_chargeacpo = 0;
            double dbl_chargebcpo = 0;
            double dbl_chargearezone = 0;
            double dbl_chargebrezone = 0;
            double dbl_sum = 0;
            // Mirrors SumNetChargeableGainSelf field for field, but reads the spouse text boxes
            // and writes to the spouse total.
            double dbl_chargegainamidrt_spouse = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            dbl_chargegainbmidrt= SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            dbl_chargegainahighrt= SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            dbl_chargegainbhighrt= SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            dbl_chargegainalowrt= SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            dbl_chargegainblowrt= SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            dbl_chargeacpo= SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
            dbl_chargebcpo= SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            dbl_chargearezone= SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
            dbl_chargebrezone= SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());

            dbl_sum = dbl_chargegainamidrt_spouse + dbl_chargegainbmidrt + dbl_chargegainahighrt + dbl_chargegainbhighrt + dbl_chargegainalowrt +
                    dbl_chargegainblowrt + dbl_chargeacpo + dbl_chargebcpo + dbl_chargearezone + dbl_chargebrezone;

            txt_chargeablegainspouse_cy.EditValue = dbl_sum;
        }//end private void SumNetChargeableGainSpouse

        private void txt_chargegainalowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so boolChange is set and the self total is
            // recomputed each time one of these rate fields changes.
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

        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            // Spouse counterpart of the self handlers: it marks the form as changed and recomputes
            // only the spouse total.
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
            // The label's Tag is converted by SetValue and stored in count before any panel
            // changes are made.
            count = SetValue(linkLabel5.Tag);
            pnl_Link.Visible = false;
            // Hiding the link panel and every other panel through PanelVisibleFalse first means
            // that only the 1st October panel is visible afterwards.
            PanelVisibleFalse();
            
            pnl_NetChargeableGain1stOct.Visible = true;

            pnl_NetChargeableGain1stOct.Top = 18;

            // pnl_Body is sized to the panel's right and bottom edges. For example, Left 10 and
            // Width 600 give a body width of 610, and Top 18 plus Height 400 give a body height of
            // 418.
            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;
            
            // Control.ToString returns the type name followed by the control's text, so EndsWith
            // compares the label's caption. Focus moves to the first self rate field only when the
            // caption matches exactly.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }

            boolHome = false;
            // boolHome is cleared and the parent details object's buttons are enabled once the
            // section is on screen.
            objPTaxDetails.btnEnabledTrue();          
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when disposing is true, meaning Dispose was
            // called explicitly rather than from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base form's Dispose is called in every case, so its own resources are released
            // whether or not disposing is true.
            base.Dispose( disposing );
        }

        #endregion

    }//end public partial class frmCapitalGains2010
}//end namespace Personal_TAX
