/*
 * Enforces entry rules and handles layout and colour for the spouse current-year fields of the
 * capital gains form. When focus leaves the spouse net loss box, its handler stops the loss and
 * chargeable gain boxes from both holding positive values, and asks before a loss carried forward
 * is reset to zero. Helper methods enable or disable the spouse inputs, hide the last-year columns
 * and move the current-year ones into their place, and recolour four panel controls to suit the
 * active skin. The two Leave handlers share the BriteRel.Validate flag: each clears it on entry,
 * and the loss handler sets it just before any message it shows. CheckTheme reads
 * BriteRel.ThemeSkinName and calls the ChangeTheme method that matches it; a name with no match
 * changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmCapitalGains2010 : frm_Master
    {
        #region Txt Box Leave
        /// <summary>
        /// Runs when focus leaves the spouse current-year loss box, and applies three checks in
        /// order to the numbers SetValue returns for the box texts. For example, with a loss of 500
        /// and a gain of 200, the first check resets the gain to "0" and moves focus there. The
        /// second check then reads the gain again. If SetValue gives zero for "0", it does nothing,
        /// so the loss of 500 stays. The third check is skipped because the loss is still above
        /// zero.
        /// </summary>
        private void txt_lossspouse_cy_Leave(object sender, EventArgs e)
        {
            // Reset on entry; each branch below that shows a message or a prompt sets it back to
            // true before doing so.
            BriteRel.Validate = false;

            TextEdit _txtDataRequired0 = new TextEdit();


            // This is a cast, not an "as" test, so a sender that is not a TextEdit throws
            // InvalidCastException; the handler relies on being attached only to TextEdit
            // controls.
            _txtDataRequired0 = (TextEdit)sender;
            _txtDataRequired0.Text = _txtDataRequired0.Text;
            // Selects the whole text of the control being left, not of the control that receives
            // focus next.
            _txtDataRequired0.SelectAll();


            // First check: when the loss is above zero and the gain is also above zero, the gain
            // is the box that gets reset and focused.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
            {
                if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                    txt_gainspouse_cy.Text = "0";
                    txt_gainspouse_cy.Focus();
                }
            }
            // Second check, seen from the gain side. It reads the gain box after any reset the
            // first check made, so it fires only when the gain is still above zero.
            if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");

                    // Here the loss is reset instead, and focus goes back to the loss box so the
                    // user can enter it again.
                    txt_lossspouse_cy.Text = "0";
                    txt_lossspouse_cy.Focus();
                }
            }
            // Runs whatever the first two checks did. It covers a loss that is zero or below while
            // a carry-forward amount other than zero (negative included) is still present. Per the
            // prompt text, that carry-forward would then become zero.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) <= 0)
            {
                if (SetValue(txt_losscarriedforwardspouse_cy.Text.ToString()) != 0)
                {
                    BriteRel.Validate = true;
                    // With OKCancel, OK clears the carry-forward. Any other result, including
                    // closing the dialog, goes to the else branch.
                    if (DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel))
                    {

                        // The carry-forward box ends up holding the text "0".
                        txt_losscarriedforwardspouse_cy.Text = string.Empty;
                        txt_losscarriedforwardspouse_cy.Text = Convert.ToString(0);

                    }

                    else
                    {
                        // On Cancel, the loss takes the value of intspouse and focus returns to it,
                        // so the user stays on this field.
                        txt_lossspouse_cy.Text = Convert.ToString(intspouse);
                        txt_lossspouse_cy.Focus();

                    }
                }
            }
            // Cleared on every path through the handler, whichever of the checks above ran.
            lossspouseCaptured = false;


        }

        /// <summary>
        /// Leave handler for the spouse loss carried forward box. It runs no checks of its own. It
        /// clears BriteRel.Validate and sets boolChange to true on every leave, whether or not the
        /// value was edited.
        /// </summary>
        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;

            TextEdit _txtDataRequired0 = new TextEdit();


            // Same cast as in the loss handler, so this handler also needs a TextEdit sender.
            _txtDataRequired0 = (TextEdit)sender;
            _txtDataRequired0.Text = _txtDataRequired0.Text;
            boolChange = true;

        }


        #endregion



        #region Check Change
        /// <summary>
        /// Marking the spin event handled cancels the editor's own increment or decrement, so the
        /// mouse wheel and up/down keys cannot change the value.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region Disable
        /// <summary>
        /// Disables every spouse current-year input: the text boxes, the check boxes, the memo and
        /// the two disposal date editors. Self fields are not touched.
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

        }


        #endregion

        #region Enable
        /// <summary>
        /// Enables every control that SpouseDisabled disables, plus eight self current-year
        /// controls (gain, rolled-over gains, loss, loss forward, exemption, chargeable gain,
        /// foreign life high rate and loss carried forward). Calling it therefore also re-enables
        /// those self fields if other code had turned them off.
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
            // These eight self controls have no matching lines in SpouseDisabled.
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
        #endregion

        #region Enabled Last Year Details
        /// <summary>
        /// Shows the last-year panels and labels again, but only these. It does not undo the
        /// positions DisabledLastYearDetails sets. It also leaves hidden the other panels and
        /// labels that method hides (16, 20, 22, 24, 133 and 139).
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
        #endregion

        #region Disabled LAst Year Details
        /// <summary>
        /// Hides the last-year columns and moves the current-year panels and labels into the freed
        /// space. Positions are fixed pixel points relative to each control's parent, so if the
        /// designer layout changes, these coordinates must change with it.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;  
            panel3.Visible = false;  
            panel5.Visible = false;   
            label125.Visible = false;	   
            label123.Visible = false;			
            panel2.Location = new Point(195, 106);
            panel4.Location = new Point(338, 107);
            panel6.Location = new Point(624, 49);
            // Labels 126 and 124 copy the current positions of the now-hidden labels 125 and 123,
            // so they follow the designer layout instead of a fixed point.
            label126.Location = label125.Location;
            label124.Location = label123.Location; 
            label4.Location = new Point(624, 35);
            
            
            // Same pattern for the next group: hide the last-year panels, then move the remaining
            // panel and its two heading labels to x 450 and 643, with the panel just below the
            // headings.
            panel7.Visible = false;
            panel9.Visible = false;
            panel11.Location = new Point(627, 66);
            panel26.Location = new Point(627, 65);
            panel8.Location = new Point(450, 46);
            label85.Location = new Point(450, 30);
            label86.Location = new Point(643, 30);
            
            
            // The headings here sit at y 29, one pixel higher than the group above, and the panel
            // at y 43.
            panel12.Visible = false;            
            panel14.Visible = false;
            panel13.Location = new Point(450, 43);
            label97.Location = new Point(450, 29);
            label98.Location = new Point(643, 29);
           
            // Only one last-year panel and one label are hidden here, and the current-year panel
            // moves to x 450 to take their place.
            panel16.Visible = false;
            panel17.Location = new Point(450, 62);
            label133.Visible = false;
            label132.Location = new Point(450, 45);
            
            // Hides three last-year panels and one label; the panels that remain are repositioned
            // here and in the lines that follow.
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

            // Panels 28 and 30 go to y 320, near panel 23 at y 316, while 29 and 31 move to about
            // y 66 to 68. The x values 435, 610 and 627 line up with the columns used above.
            panel28.Location = new Point(435, 320);
            panel29.Location = new Point(627, 66);
            panel30.Location = new Point(627, 320);
            panel31.Location = new Point(610, 68);
        }
        #endregion

        #region For Checking Theme

        /// <summary>
        /// Picks the colour method from the active skin name.
        /// </summary>
        private void CheckTheme()
        {
            // Case-sensitive exact string match: "Office2003" has no space while the Office 2007
            // names do, and a name that matches no case leaves the current colours in place.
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

            }
        }

        /// <summary>
        /// Paints the same four panel controls with a vertical gradient from near-white (250) at
        /// the top to light grey (224) at the bottom. Setting UseBackColor to true makes the
        /// DevExpress appearance use these colours instead of the skin's default background.
        /// </summary>
        public void ChangeThemeAsphaltWorld()
        {
            panelControl5.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            


            // Only this method sets these four labels to black; the Black, Blue, Caramel, Coffee,
            // Flat and Glass Oceans methods leave label colours as they are.
            label108.ForeColor = Color.FromArgb(0, 0, 0);
            label44.ForeColor = Color.FromArgb(0, 0, 0);
            label84.ForeColor = Color.FromArgb(0, 0, 0);
            label96.ForeColor = Color.FromArgb(0, 0, 0);
       
            
        }

        /// <summary>
        /// Same four panels, with the gradient reversed: darker grey (102) at the top fading to a
        /// lighter grey (156) at the bottom, to suit the dark skin.
        /// </summary>
        public void ChangeThemeBlack()
        {
            panelControl5.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        
        }
        /// <summary>
        /// Same four panels with a light-blue gradient that gets slightly lighter towards the
        /// bottom (168,196,231 to 194,214,242).
        /// </summary>
        public void ChangeThemeBlue()
        {
            panelControl5.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(168, 196, 231);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Same four panels with a cream gradient that darkens slightly towards the bottom.
        /// </summary>
        public void ChangeThemeCaramel()
        {
            panelControl5.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Same four panels with a beige gradient whose two ends differ by only about ten per
        /// channel, so it looks almost flat.
        /// </summary>
        public void ChangeThemeCoffie()
        {
            panelControl5.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;


        }
        /// <summary>
        /// Same four panels with a strong blue gradient, from mid blue (90,132,204) at the top to
        /// dark blue (24,58,141) at the bottom.
        /// </summary>
        public void ChangeThemeFlat()
        {
            panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }
        /// <summary>
        /// Same four panels with a bright sky-blue gradient that deepens towards the bottom
        /// (87,201,255 to 23,165,242); like the other methods except Asphalt World, it leaves label
        /// colours unchanged.
        /// </summary>
        public void ChangeThemeGlassOceans()
        {
            panelControl5.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
        }

        #endregion

        
    }
}
