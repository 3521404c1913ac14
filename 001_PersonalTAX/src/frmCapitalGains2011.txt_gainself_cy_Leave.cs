/*
 * Enforces entry rules and totals for the capital gains form, working through control events on
 * this partial frmCapitalGains2011 class. Leave handlers stop 'Net Loss' and 'Chargeable Gain'
 * from both being positive for self and for spouse by zeroing whichever box is being left. The
 * self loss box also works with its KeyDown handler: the handler captures the earlier value in
 * intself so a Cancel on the carried-forward warning can put it back. The total of the eleven
 * aggregate-consideration boxes is worked out in two places: by the Calculate button with
 * integers, and on leaving any of those boxes with doubles. validate1 and validateCPO stop at the
 * first rule that fails, show a message and focus the box at fault. Every numeric read goes
 * through SetValue or SetDoubleValue, so empty or unparseable text counts as 0.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace Personal_TAX
{
	public partial class frmCapitalGains2011 : frm_Master
	{
		
		#region Methods
		
        /// <summary>
        /// Runs when the self chargeable gain box loses focus, and rejects a gain when a self net
        /// loss is already positive.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, System.EventArgs e)
        {
            // The shared BriteRel.Validate flag is cleared on entry and set true only on the path
            // that shows a message, a pattern repeated in every handler and validator here.
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)(sender);
            txt.Text = txt.Text;
            txt.SelectAll();

            // SetValue returns 0 for empty or non-integer text, so only two positive whole numbers
            // trigger this. For example, with loss "500" and gain "1,200", both parse as positive
            // and the gain is reset.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                // The box being left is the one zeroed, so the value typed last is discarded and
                // focus is sent back to it.
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }

        /// <summary>
        /// Runs when the self net loss box loses focus. It zeroes the loss if a gain is also
        /// positive, then warns about the carried-forward loss when the loss has been removed.
        /// </summary>
        private void txt_lossself_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)(sender);
            txt.Text = txt.Text;
            txt.SelectAll();
            // This block clears the loss when both are above zero.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();
            }

            if (SetValue(txt_gainself_cy.Text.ToString()) > 0 && SetValue(txt_lossself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossself_cy.Text = "0";
                txt_lossself_cy.Focus();
            }

            // A loss of 0, a negative loss, an empty box or an unparseable loss all count as no
            // loss here. The prompt appears only when a carried-forward amount other than 0 is
            // still present.
            if (SetValue(txt_lossself_cy.Text.ToString()) <= 0 && SetValue(txt_losscarriedforwardself_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                // OK keeps the removed loss and sets the carried-forward box to "0", so the two
                // boxes agree that there is no loss.
                if ((DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel)))
                {
                    txt_losscarriedforwardself_cy.Text = "";
                    txt_losscarriedforwardself_cy.Text = Convert.ToString(0);
                }
                else
                {
                    // On Cancel, the loss goes back to intself. That is the value captured before
                    // the first key press since this box was last left.
                    txt_lossself_cy.Text = Convert.ToString(intself);
                    txt_lossself_cy.Focus();
                }

            }
            // Cleared on every exit, including after Cancel has refocused the box. The next key
            // press therefore captures the value as it stands then, such as the restored intself.
            lossselfCaptured = false;
        }

        /// <summary>
        /// Spouse version of the gain check. It zeroes the spouse gain when both the spouse loss
        /// and the spouse gain parse as positive integers, and it does not select the text.
        /// </summary>
        private void txt_gainspouse_cy_Properties_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }

        /// <summary>
        /// Spouse version of the loss check. It zeroes the spouse loss when both values are
        /// positive, and it has no carried-forward prompt.
        /// </summary>
        private void txt_lossspouse_cy_Properties_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0 && SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossspouse_cy.Text = "0";
                txt_lossspouse_cy.Focus();
            }

        }

        /// <summary>
        /// Sets the shared boolChange flag on each edit, before any parsing. Both the a and the b
        /// boxes are read whichever of them changed, and only non-empty text is passed to SetValue.
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;

            if (txt_foreignlifeaself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifeaself_cy.Text.ToString());
            }

            if (txt_foreignlifebself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebself_cy.Text.ToString());
            }
        }

        /// <summary>
        /// Same steps as the handler for the a box, so an edit in either box of the self pair
        /// behaves the same way.
        /// </summary>
        private void txt_foreignlifebself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0)
            {

                SetValue(txt_foreignlifeaself_cy.Text.ToString());
            }
            if (txt_foreignlifebself_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebself_cy.Text.ToString());
            }
        }

        /// <summary>
        /// Spouse pair of the foreign life handlers. It sets boolChange and reads both the a and
        /// the b spouse boxes.
        /// </summary>
        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
            {

                SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebspouse_cy.Text.ToString());

            }
        }

        /// <summary>
        /// Same steps as the spouse a handler, so an edit in either spouse box behaves the same
        /// way.
        /// </summary>
        private void txt_foreignlifebspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
            {

                SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                SetValue(txt_foreignlifebspouse_cy.Text.ToString());

            }
        }

        /// <summary>
        /// Leaving the self carried-forward box sets boolChange even if the text was not changed.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            Control ctrl;
            ctrl=(Control)((TextEdit)(sender));
            ctrl.Text = ctrl.Text;
            boolChange = true;

        }

        /// <summary>
        /// Set true by the first KeyDown in the self loss box and set false again in
        /// txt_lossself_cy_Leave. Between those two points intself keeps the value from before
        /// editing began.
        /// </summary>
        private bool lossselfCaptured = false;

        /// <summary>
        /// Records the loss value before the first key press since the box was last left, so
        /// Cancel in the Leave handler can restore it.
        /// </summary>
        private void txt_lossself_cy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!lossselfCaptured)
            {
                intself = SetValue(txt_lossself_cy.Text.ToString());
                lossselfCaptured = true;
            }
        }

        /// <summary>
        /// Set true by the first KeyDown in the spouse loss box, so later key presses leave
        /// intspouse unchanged.
        /// </summary>
        private bool lossspouseCaptured = false;

        /// <summary>
        /// The same for the spouse loss, kept in intspouse for Cancel in its Leave handler.
        /// </summary>
        private void txt_lossspouse_cy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!lossspouseCaptured)
            {
                intspouse = SetValue(txt_lossspouse_cy.Text.ToString());
                lossspouseCaptured = true;
            }
        }

        /// <summary>
        /// Adds up eleven aggregate-consideration boxes and writes the total with thousands
        /// separators. The venture-fund box is part of this sum.
        /// </summary>
        private void btn_Calculate_Click(object sender, System.EventArgs e)
        {
            // Each box passes through SetValue, so a box holding "2,500" adds 2500. A box holding
            // "2500.75" fails integer parsing and adds 0.
            int iTotal = 0;
            iTotal = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());

            iTotal = iTotal + SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_agriaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_devaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_commercialaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_residentialaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_otherassetsaggconsid_cy.Text.ToString());
            iTotal = iTotal + SetValue(txt_venturefuncapaggconsid_cy.Text.ToString());

            // The custom format groups digits with the culture's separator. 1234567 becomes
            // "1,234,567", 0 becomes "0" because of the final 0 placeholder, and -1500 becomes
            // "-1,500".
            txt_totalconsid_cy.Text = iTotal.ToString("#,###,###,###0").ToString();

        }

        /// <summary>
        /// Checks disposal counts against their related boxes in a fixed order. For the first
        /// failed rule it shows a message, focuses the box to fill and returns false, and it
        /// returns true only when every rule holds. There are no rules for quoted shares, unquoted
        /// shares or venture-fund boxes.
        /// </summary>
        private bool validate1()
        {
            BriteRel.Validate = false;
            // Agricultural land uses three boxes: disposals, hectares and consideration. They must
            // be all 0 or all non-zero, and the six mixed cases each have their own branch. For
            // example, disposals 2, hectares 0 and consideration 50000 reach the second branch,
            // which asks for hectares. A fractional hectare value such as "1.5" fails integer
            // parsing and counts as 0.
            if ((SetValue(txt_agricultural_cy.Text.ToString()) != 0) && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agriaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_agricultural_cy.Text.ToString()) != 0) && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_agricultural_cy.Text.ToString()) != 0) && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_agricultural_cy.Text.ToString()) == 0) && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_agricultural_cy.Text.ToString()) == 0) && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_agricultural_cy.Text.ToString()) == 0) && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_developmentland_cy.Text.ToString()) != 0) && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for development land’ must be filled up");
                txt_devaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_developmentland_cy.Text.ToString()) != 0) && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Development Land field must have value");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_developmentland_cy.Text.ToString()) != 0) && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_developmentland_cy.Text.ToString()) == 0) && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("“No. of Disposals for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_developmentland_cy.Text.ToString()) == 0) && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_developmentland_cy.Text.ToString()) == 0) && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_foreignlife_cy.Text.ToString()) != 0) && (SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Foreign Life Policies’ must be filled up");
                txt_foreignlifeaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_foreignlife_cy.Text.ToString()) == 0) && (SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Foreign Life Policies’ must be filled up");
                txt_foreignlife_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0) && (SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Offshore Funds’ must be filled up");
                txt_offshorefundshighrtaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_offshorefundshighrt_cy.Text.ToString()) == 0) && (SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Offshore Funds field must have value");
                txt_offshorefundshighrt_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_commercial_cy.Text.ToString()) != 0) && (SetValue(txt_commercialaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Commercial Premises field must have value");
                txt_commercialaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_commercial_cy.Text.ToString()) == 0) && (SetValue(txt_commercialaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Commercial Premises field must have value");
                txt_commercial_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_residential_cy.Text.ToString()) != 0) && (SetValue(txt_residentialaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Residential Premises field must have value");
                txt_residentialaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_residential_cy.Text.ToString()) == 0) && (SetValue(txt_residentialaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Residential Premises field must have value");
                txt_residential_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_sharesexchanged_cy.Text.ToString()) != 0) && (SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Shares Or Securities exchanged field must have value");
                txt_sharesexchangedaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_sharesexchanged_cy.Text.ToString()) == 0) && (SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Shares Or Securities exchanged field must have value");
                txt_sharesexchanged_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_otherassets_cy.Text.ToString()) != 0) && (SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Other Assets field must have value");
                txt_otherassetsaggconsid_cy.Focus();
                return false;
            }
            else if ((SetValue(txt_otherassets_cy.Text.ToString()) == 0) && (SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Other Assets field must have value");
                txt_otherassets_cy.Focus();
                return false;
            }

            // Reached only if none of the mixed cases above matched, including the case where
            // every box is empty.
            return true;
        }

        /// <summary>
        /// Requires a date of disposal wherever a compulsory purchase amount is positive. There are
        /// four checks: self, then spouse, for the January panel, then the same two for the October
        /// panel. Only the first failure is reported. It shows its panel on its own, sets
        /// ValidateAll to true and returns.
        /// </summary>
        public void validateCPO()
        {
            BriteRel.Validate = false;
            // The date test looks only at whether the trimmed text is empty; the text is not
            // parsed as a date. An amount of 0, a negative amount or an unparseable amount needs
            // no date.
            if (SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                pnl_NetChargeableGain1stJan.Top = 18;
                // The body is sized to fit the panel it now shows, with a 2-pixel margin. For
                // example, a panel with Left 10 and Width 600 gives a body width of 612, and Top
                // 18 with Height 400 gives a body height of 420.
                pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
                txt_chargeacpoself_cy.Focus();
                return;
            }

            // Spouse amount on the same January panel, checked only after the self check has
            // passed.
            if (SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Spouse \n'Date Of Disposal Spouse' must be filled");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                pnl_NetChargeableGain1stJan.Top = 18;
                pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
                txt_chargeacpospouse_cy.Focus();
                return;
            }

            // October panel self amount. On failure it brings up pnl_NetChargeableGain1stOct in
            // place of the January panel.
            if (SetDoubleValue(txt_chargebcpoself_cy.Text.Trim()) > 0 && dt_chargebcpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stOct.Visible = true;
                pnl_NetChargeableGain1stOct.Top = 18;
                pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height + 2;
                txt_chargebcpoself_cy.Focus();
                return;
            }

            // October panel spouse amount, the last of the four checks.
            if (SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim()) > 0 && dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Spouse \n'Date Of Disposal Spouse' must be filled");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stOct.Visible = true;
                pnl_NetChargeableGain1stOct.Top = 18;
                pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height + 2;
                txt_chargebcpospouse_cy.Focus();
                return;
            }
            // Reached only when all four checks pass. An early return leaves ValidateAll true,
            // which marks that a failure occurred.
            ValidateAll = false;
        }

        // convert to double value
        private static double SetDoubleValue(Object Val)
        {
            double returnValue = 0;
            try
            {
                returnValue = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }

            return returnValue;
        }
        // convert to date 
        private static DateTime SetDateTimeValue(Object Val)
        {
            // Returned when conversion fails; new DateTime(1, 1, 1) is equal to DateTime.MinValue.
            DateTime returnValue = new DateTime(1, 1, 1);
            try
            {
                returnValue = Convert.ToDateTime(Val);
            }
            catch { }

            return returnValue;
        }
        // convert to integer
        private static int SetValue(Object Val)
        {
            // Thousands separators are removed first, so "12,345" gives 12345. "12.5", text too
            // large for an int and empty input all throw inside Convert.ToInt32 and return 0, as
            // does null, which Convert.ToString turns into an empty string.
            int returnValue = 0;
            try
            {
                returnValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }

            return returnValue;
        }

        /// <summary>
        /// Leave handler that compares the sender's Name against the eleven aggregate-consideration
        /// boxes summed in calculatetotalconsid. The total is recomputed only when the box that
        /// lost focus is one of them.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)(sender);
            txt.Text = txt.Text;
            txt.SelectAll();
            if ((txt.Name == "txt_venturefuncapaggconsid_cy") || 
                (txt.Name == "txt_sharesquotedaggconsid_cy") ||
                (txt.Name == "txt_sharesunquotedaggconsid_cy") ||
                (txt.Name == "txt_agriaggconsid_cy") || 
                (txt.Name == "txt_devaggconsid_cy") || 
                (txt.Name == "txt_foreignlifeaggconsid_cy") ||
                (txt.Name == "txt_offshorefundshighrtaggconsid_cy") || 
                (txt.Name == "txt_commercialaggconsid_cy") || 
                (txt.Name == "txt_residentialaggconsid_cy") || 
                (txt.Name == "txt_sharesexchangedaggconsid_cy") || 
                (txt.Name == "txt_otherassetsaggconsid_cy"))
            {

                calculatetotalconsid();
            }
        }

        /// <summary>
        /// Adds the eleven boxes as doubles and writes the default double string with no grouping.
        /// For example, 1500 and 250.5 give "1750.5". The Calculate button turns "250.5" into 0
        /// through SetValue, so for the same boxes it shows "1,500".
        /// </summary>
        private void calculatetotalconsid()
        {
            txt_totalconsid_cy.Text =
                         (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_agriaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_devaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim())
                        + SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim())).ToString();
        }

        /// <summary>
        /// Leave handler for the spouse gain that also selects the text of the box. It zeroes the
        /// spouse gain when the spouse loss is also positive, so the gain entered last is the one
        /// discarded.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)(sender);
            txt.Text = txt.Text;
            txt.SelectAll();

            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }


		#endregion Methods


    }//End of class
}//End of namespace
