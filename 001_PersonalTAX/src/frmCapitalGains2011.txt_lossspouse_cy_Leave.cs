/*
 * Event handlers and helpers for a capital gains form's spouse column. They check that net loss
 * and chargeable gain are not both entered, ask before carried-forward losses are cleared, stop
 * spin edits, and switch the spouse fields on or off. They also hide or show the prior-year
 * columns and closing up the layout, and apply panel colours chosen by skin name. The leave
 * handlers set the shared BriteRel.Validate flag and the form's boolChange and lossspouseCaptured
 * fields. CheckTheme reads BriteRel.ThemeSkinName and sends control to one ChangeTheme method,
 * which recolours the same four panel controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmCapitalGains2011 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Runs when focus leaves the spouse net-loss editor. It applies three checks in a fixed
        /// order, and each can change a field that the next check reads. The checks read
        /// txt_lossspouse_cy and txt_gainspouse_cy directly, not txtTemp, so they test those two
        /// controls whatever control raised the event. All amounts are turned into numbers through
        /// SetValue before they are compared.
        /// </summary>
        private void txt_lossspouse_cy_Leave(object sender, EventArgs e)
        {
            // Cleared on entry and set back to true only inside a branch that shows a message or
            // dialog, so it ends true exactly when at least one check fired.
            BriteRel.Validate = false;

            DevExpress.XtraEditors.TextEdit txtTemp = new DevExpress.XtraEditors.TextEdit();
            txtTemp = (TextEdit)sender;
            txtTemp.Text = txtTemp.Text;
            // Selects the whole text of the editor being left, so if focus comes back to it the
            // next keystroke replaces the old amount.
            txtTemp.SelectAll();
                // Loss and gain both positive: the user is told, and the gain is reset to "0" with
                // focus moved to the gain field so it can be re-entered. For example, loss 500 and
                // gain 200 leaves loss 500 and gain 0.
                if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
                {
                    BriteRel.Validate = true;

                    RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                    // The gain is set to "0" before the second check runs, so that check sees the
                    // new gain text rather than the value the user typed.
                    txt_gainspouse_cy.Text = "0";
                    txt_gainspouse_cy.Focus();
                }

                // Same test with the operands swapped, but run after the gain may already have
                // been set to "0". It fires only if SetValue still gives a positive number for
                // both fields at this point, and then it clears the loss instead and focuses it.
                if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0 && SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                    txt_lossspouse_cy.Text = "0";
                    txt_lossspouse_cy.Focus();
                }

                // A loss of zero or less, including a loss just cleared by the previous check,
                // together with any non-zero carried-forward amount (negative included), brings up
                // the confirmation dialog.
                if (SetValue(txt_lossspouse_cy.Text.ToString()) <= 0 && SetValue(txt_losscarriedforwardspouse_cy.Text.ToString()) != 0)
                {
                    BriteRel.Validate = true;
                    // OK clears the carried-forward value, while Cancel puts the loss field back
                    // to intspouse and keeps focus there so the user can re-enter it.
                    if (System.Windows.Forms.DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel))
                    {
                        // After these two assignments the carried-forward field holds "0", because
                        // the second assignment replaces the empty text set just before it.
                        txt_losscarriedforwardspouse_cy.Text = "";
                        this.txt_losscarriedforwardspouse_cy.Text = System.Convert.ToString(0);
                    }
                    else
                    {
                        // The loss is restored from intspouse, so the text shown after Cancel is
                        // whatever intspouse holds at that moment.
                        this.txt_lossspouse_cy.Text = System.Convert.ToString(intspouse);
                        txt_lossspouse_cy.Focus();
                    }
                }
                // Reset on every exit from this handler, whichever checks fired, so the flag never
                // stays set past one leave of the loss field.
                lossspouseCaptured = false;
        }

        /// <summary>
        /// Runs when focus leaves the spouse carried-forward editor. It does no validation; it only
        /// clears BriteRel.Validate and marks the form as changed.
        /// </summary>
        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            DevExpress.XtraEditors.TextEdit txtTemp = new DevExpress.XtraEditors.TextEdit();
            txtTemp = (TextEdit)sender;
            txtTemp.Text = txtTemp.Text;
            // Set on every leave, even when the text was not edited, so boolChange only records
            // that the field was visited and left.
            boolChange = true;
        }


        /// <summary>
        /// Handling the spin event stops the editor's own increment and decrement, so up/down keys
        /// and the mouse wheel leave the amount unchanged and the value can only be typed.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Disables the spouse editors and check boxes. SpouseEnabled is not an exact inverse: it
        /// does not re-enable txt_chargegainbmediumrtspouse_cy, and it also enables several self
        /// fields that this method never touches.
        /// </summary>
        private void SpouseDisabled()
        {
            txt_amountconsiderationspouse_cy.Enabled = false;
            txt_chargeablegainspouse_cy.Enabled = false;
            txt_chargegainahighrtspouse_cy.Enabled = false;
            txt_chargegainalowrtspouse_cy.Enabled = false;
            txt_chargegainbhighrtspouse_cy.Enabled = false;
            txt_chargegainblowrtspouse_cy.Enabled = false;
            chk_disposalconnectpartiesspouse.Enabled = false;
            txt_disposalsitechildspouse_cy.Enabled = false;
            txt_exemptionspouse_cy.Enabled = false;
            txt_foreignlifeaspouse_cy.Enabled = false;
            txt_foreignlifebspouse_cy.Enabled = false;
            txt_foreignlifehighrtspouse_cy.Enabled = false;
            txt_gainspouse_cy.Enabled = false;
            txt_losscarriedforwardspouse_cy.Enabled = false;
            txt_lossforwardspouse_cy.Enabled = false;
            txt_lossspouse_cy.Enabled = false;
            chk_mktacqspouse.Enabled = false;
            chk_orgacqspouse.Enabled = false;
            medit_otherspecifyspouse_cy.Enabled = false;
            txt_previousgainsrolledoverspouse_cy.Enabled = false;
            txt_residentreliefamountspouse_cy.Enabled = false;
            txt_retirementrelieffamilyamountspouse_cy.Enabled = false;
            txt_retirementreliefotheramountspouse_cy.Enabled = false;
            txt_chargegainamidrtspouse_cy.Enabled = false;
            txt_chargegainbmidrtspouse_cy.Enabled = false;
            txt_chargeacpospouse_cy.Enabled = false;
            dt_chargeacpodatedisposalspouse_cy.Enabled = false;
            txt_chargearezonespouse_cy.Enabled = false;
            txt_chargebcpospouse_cy.Enabled = false;
            dt_chargebcpodatedisposalspouse_cy.Enabled = false;
            txt_chargebrezonespouse_cy.Enabled = false;
            txt_chargegainbmediumrtspouse_cy.Enabled = false;
        }

        /// <summary>
        /// Enables the spouse editors, and also the self-column gain, loss, exemption, rollover and
        /// carry-forward editors plus txt_foreignlifehighrt_cy. Calling it after SpouseDisabled
        /// therefore leaves txt_chargegainbmediumrtspouse_cy disabled.
        /// </summary>
        private void SpouseEnabled()
        {
            txt_amountconsiderationspouse_cy.Enabled = true;
            txt_chargeablegainspouse_cy.Enabled = true;
            txt_chargegainahighrtspouse_cy.Enabled = true;
            txt_chargegainalowrtspouse_cy.Enabled = true;
            txt_chargegainbhighrtspouse_cy.Enabled = true;
            txt_chargegainblowrtspouse_cy.Enabled = true;
            chk_disposalconnectpartiesspouse.Enabled = true;
            txt_disposalsitechildspouse_cy.Enabled = true;
            txt_exemptionspouse_cy.Enabled = true;
            txt_foreignlifeaspouse_cy.Enabled = true;
            txt_foreignlifebspouse_cy.Enabled = true;
            txt_foreignlifehighrtspouse_cy.Enabled = true;
            txt_gainspouse_cy.Enabled = true;
            txt_losscarriedforwardspouse_cy.Enabled = true;
            txt_lossforwardspouse_cy.Enabled = true;
            txt_lossspouse_cy.Enabled = true;
            chk_mktacqspouse.Enabled = true;
            chk_orgacqspouse.Enabled = true;
            medit_otherspecifyspouse_cy.Enabled = true;
            txt_previousgainsrolledoverspouse_cy.Enabled = true;
            txt_residentreliefamountspouse_cy.Enabled = true;
            txt_retirementrelieffamilyamountspouse_cy.Enabled = true;
            txt_retirementreliefotheramountspouse_cy.Enabled = true;
            // From here the self fields are enabled as well, so any self control disabled
            // elsewhere is switched back on whenever this runs.
            txt_gainself_cy.Enabled = true;
            txt_previousgainsrolledoverself_cy.Enabled = true;
            txt_lossself_cy.Enabled = true;
            txt_lossforwardself_cy.Enabled = true;
            txt_exemptionself_cy.Enabled = true;
            txt_chargeablegainself_cy.Enabled = true;
            txt_foreignlifehighrt_cy.Enabled = true;
            txt_losscarriedforwardself_cy.Enabled = true;
            txt_chargegainamidrtspouse_cy.Enabled = true;
            txt_chargegainbmidrtspouse_cy.Enabled = true;
            txt_chargeacpospouse_cy.Enabled = true;
            dt_chargeacpodatedisposalspouse_cy.Enabled = true;
            txt_chargearezonespouse_cy.Enabled = true;
            txt_chargebcpospouse_cy.Enabled = true;
            dt_chargebcpodatedisposalspouse_cy.Enabled = true;
            txt_chargebrezonespouse_cy.Enabled = true;
        }

        /// <summary>
        /// Shows the prior-year panels and labels again. It does not move any control back to its
        /// earlier location, and it does not re-show panel16, panel20, panel22, panel24, label133
        /// or label139, all of which DisabledLastYearDetails hides.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            panel1.Visible = true;
            panel3.Visible = true;
            panel5.Visible = true;
            label125.Visible = true;
            label123.Visible = true;
            panel7.Visible = true;
            panel9.Visible = true;
            panel12.Visible = true;
            panel14.Visible = true;
        }

        /// <summary>
        /// Hides the prior-year columns and moves the remaining current-year panels and labels left
        /// or up into the freed space. Each Point is an absolute location inside that control's
        /// parent container, so the layout depends on the designer's container sizes.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            label125.Visible = false;
            label123.Visible = false;

            // The hidden panels leave gaps, and these fixed coordinates close them. For example,
            // panel6 and its caption label4 both move to x 624, with the label placed 14 pixels
            // above the panel (35 against 49).
            panel2.Location = new Point(195, 106);
            panel4.Location = new Point(338, 107);
            panel6.Location = new Point(624, 49);
            // The kept label takes over the exact spot of the label that was just hidden, so it
            // lines up without a hard-coded point.
            label126.Location = label125.Location;
            label124.Location = label123.Location;
            label4.Location = new Point(624, 35);


            panel7.Visible = false;
            panel9.Visible = false;
            panel11.Location = new Point(627, 66);
            panel26.Location = new Point(627, 65);

            panel8.Location = new Point(450, 46);
            label85.Location = new Point(450, 30);
            label86.Location = new Point(643, 30);

            panel12.Visible = false;
            panel14.Visible = false;
            panel13.Location = new Point(450, 43);
            label97.Location = new Point(450, 29);
            label98.Location = new Point(643, 29);

            // Hidden here with no matching show in EnabledLastYearDetails, so once this runs these
            // controls stay hidden until other code shows them.
            panel16.Visible = false;
            panel17.Location = new Point(450, 62);
            label133.Visible = false;
            label132.Location = new Point(450, 45);

            // Three panels are hidden in this group, and panel23 drops to y 316, which lines it up
            // with panel28 and panel30 at y 320 further down.
            panel20.Visible = false;
            panel22.Visible = false;
            panel24.Visible = false;
            panel23.Location = new Point(450, 316);
            label139.Visible = false;
            label60.Location = new Point(450, 27);
            label55.Location = new Point(643, 27);

            panel18.Location = new Point(435, 67);
            panel19.Location = new Point(435, 66);
            panel27.Location = new Point(435, 65);
            panel28.Location = new Point(435, 320);

            panel29.Location = new Point(627, 66);
            panel30.Location = new Point(627, 320);

            panel31.Location = new Point(610, 68);
        }

        /// <summary>
        /// Picks the colour method for the current skin. The match is on exact, case-sensitive
        /// strings, so "office2003" or a name with extra spaces takes the default branch.
        /// </summary>
        private void CheckTheme()
        {
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    ChangeThemeAsphaltWorld();
                    break;
                case "Black":
                    ChangeThemeBlack();
                    break;
                case "Blue":
                    ChangeThemeBlue();
                    break;
                case "Caramel":
                    ChangeThemeCaramel();
                    break;
                case "Coffee":
                    ChangeThemeCoffie();
                    break;
                case "Flat":
                    ChangeThemeFlat();
                    break;
                case "Glass Oceans":
                    ChangeThemeGlassOceans();
                    break;
                case "iMaginary":
                    ChangeThemeiMaginary();
                    break;
                case "Lilian":
                    ChangeThemeLilian();
                    break;
                case "Liquid Sky":
                    ChangeThemeLiquidSky();
                    break;
                case "London Liquid Sky":
                    ChangeThemeLondonLiquidSky();
                    break;
                case "Money Twins":
                    ChangeThemeMoneyTwins();
                    break;
                case "Office2003":
                    ChangeThemeOffice2003();
                    break;
                case "Office 2007 Black":
                    ChangeThemeOffice2007Black();
                    break;
                case "Office 2007 Blue":
                    ChangeThemeOffice2007Blue();
                    break;
                case "Office 2007 Silver":
                    ChangeThemeOffice2007Silver();
                    break;
                case "Stardust":
                    ChangeThemeStardust();
                    break;
                case "Xmas 2008 Blue":
                    ChangeThemeXmas2008Blue();
                    break;
                case "Style3D":
                    ChangeThemeStyle3D();
                    break;
                case "UltraFlat":
                    ChangeThemeUltraFlat();
                    break;
                // An unknown skin name changes nothing, and the panels keep whatever appearance
                // they had before.
                default:
                    break;
            }
        }

        #region theme

        /// <summary>
        /// Each theme method gives panelControl5, 2, 4 and 3 the same vertical gradient, running
        /// from BackColor at the top to BackColor2 at the bottom. Here that is near-white 250 down
        /// to light grey 224.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor must be true, or the skin's own background is drawn and the colours set
            // above are ignored.
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            // Only this theme sets these four label colours, to black. Switching to another shown
            // theme leaves them black, because those methods never touch the labels.
            label108.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label44.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label84.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label96.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Mid grey 102 at the top to lighter grey 156 at the bottom, so this gradient gets lighter
        /// downward, unlike the Asphalt World one.
        /// </summary>
        public void ChangeThemeBlack()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Light blue gradient. Each channel rises toward the bottom, for example red goes from 168
        /// to 194.
        /// </summary>
        public void ChangeThemeBlue()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Cream to a slightly darker beige; each channel falls a little toward the bottom, for
        /// example green goes from 240 to 225.
        /// </summary>
        public void ChangeThemeCaramel()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 240, 231);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(233, 225, 209);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// A narrow beige gradient: each channel drops by only 8 or 9 (236 to 227 in red), so the
        /// panels look almost flat.
        /// </summary>
        public void ChangeThemeCoffie()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 230, 213);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(227, 221, 205);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// The strongest gradient of the shown themes, from mid blue (90, 132, 204) down to dark
        /// blue (24, 58, 141). That is a drop of 66, 74 and 63 per channel.
        /// </summary>
        public void ChangeThemeFlat()
        {
            panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;
            
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            
            panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        #endregion
    }
}
