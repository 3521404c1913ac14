/*
 * Validates and totals entries on a capital gains form. Leave handlers stop the net loss and
 * chargeable gain boxes for self or spouse from both holding positive values by resetting the box
 * just left to "0". The self loss handler also guards the carried-forward loss, using a value its
 * KeyDown handler saved earlier. validate1 and validateCPO check that linked fields are filled
 * together, and at the first gap they show a message and move focus there. btn_Calculate_Click and
 * calculatetotalconsid add the same eleven aggregate considerations into txt_totalconsid_cy, as an
 * int and as a double. Every numeric read goes through SetValue or SetDoubleValue, which strip
 * commas and give 0 for text that does not parse, so an empty box counts as zero.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2010 : frm_Master
    {
        /// <summary>
        /// Runs when focus leaves the self gain box. If the self loss and the self gain both parse
        /// to more than 0, the gain is set back to "0" and gets focus again, so the loss already
        /// present wins. Example: loss 400 and gain 250 give gain "0", while loss 0 and gain 250
        /// pass. Negative or unparsable values count as not filled.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, EventArgs e)
        {
            // BriteRel.Validate stays false unless a message is about to be shown below.
            BriteRel.Validate = false;
            TextEdit txtEnquiryContactedEmail = (TextEdit)sender;
            txtEnquiryContactedEmail.Text = txtEnquiryContactedEmail.Text;
            txtEnquiryContactedEmail.SelectAll();
            // Both values are read fresh through SetValue, so "1,000" counts as 1000, while "12.5"
            // counts as 0 and passes.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }
        /// <summary>
        /// Leaving the self loss box runs the conflict checks and then the carried-forward check,
        /// in that order. Trace: with loss 500, gain 200 and carried forward 300, the first check
        /// sets the loss to "0" and the second no longer matches. The third then sees loss 0 with
        /// carried forward 300 and asks for confirmation, so the user meets two prompts in one
        /// Leave.
        /// </summary>
        private void txt_lossself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtEnquiryContactedEmail = (TextEdit)sender;
            txtEnquiryContactedEmail.Text = txtEnquiryContactedEmail.Text;
            txtEnquiryContactedEmail.SelectAll();
            // Leaving the self loss box resets the loss when both are filled.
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
            // A loss of 0 or less, including an empty or unparsable box, counts as no loss. If the
            // carried-forward box still holds a non-zero value, the user must choose between
            // zeroing it and restoring the loss.
            if (SetValue(txt_lossself_cy.Text.ToString()) <= 0 && SetValue(txt_losscarriedforwardself_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                // OK zeroes the carried-forward box; Cancel keeps it and puts the earlier loss
                // back.
                if (DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel))
                {
                    // The box is cleared and then set, so its text ends as "0".
                    txt_losscarriedforwardself_cy.Text = "";
                    txt_losscarriedforwardself_cy.Text = Convert.ToString(0);
                }
                else
                {
                    // Cancel puts back the loss recorded before the first key press since the box
                    // was last left and returns focus to the loss box.
                    txt_lossself_cy.Text = Convert.ToString(intself);
                    txt_lossself_cy.Focus();
                }
            }
            // Clearing the flag makes the next KeyDown in the loss box capture a fresh value into
            // intself. It is cleared on every Leave, whichever path ran above.
            lossselfCaptured = false;
        }
        /// <summary>
        /// Spouse form of the gain check, without the Text and SelectAll steps: when both spouse
        /// values are above 0, the gain goes back to "0" and gets focus.
        /// </summary>
        private void txt_gainspouse_cy_Properties_Leave(object sender, EventArgs e)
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
        /// Mirror of the spouse gain check: when both are above 0, the loss is the one reset to
        /// "0", so whichever box was left last gives way.
        /// </summary>
        private void txt_lossspouse_cy_Properties_Leave(object sender, EventArgs e)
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
        /// Any edit to either self foreign life box sets boolChange to true.
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, EventArgs e)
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
        /// Same steps as the a box handler, so an edit to either self box has the same effect.
        /// </summary>
        private void txt_foreignlifebself_cy_TextChanged(object sender, EventArgs e)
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
        /// The spouse pair works as the self pair does, reading the two spouse boxes instead.
        /// </summary>
        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, EventArgs e)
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

        private void txt_foreignlifebspouse_cy_TextChanged(object sender, EventArgs e)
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
        /// Leaving the carried-forward box sets boolChange to true; unlike the gain and loss
        /// handlers, it shows no message and selects nothing.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            Control ctr = (TextEdit)sender;
            ctr.Text = ctr.Text;
            boolChange = true;
        }
        /// <summary>
        /// Set by the first KeyDown in the self loss box and cleared by its Leave handler, so
        /// intself is written at most once per visit.
        /// </summary>
        private bool lossselfCaptured = false;

        /// <summary>
        /// KeyDown fires before a key changes the text, so intself keeps the loss as it stood
        /// before the first key press since the box was last left, however it is then cleared.
        /// </summary>
        private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
        {
            // Later keys in the same visit skip this block, so a value typed over several keys
            // does not replace the saved one.
            if (!lossselfCaptured)
            {
                intself = SetValue(txt_lossself_cy.Text.ToString());
                lossselfCaptured = true;
            }
        }
        /// <summary>
        /// Guards intspouse in the same way that lossselfCaptured guards intself.
        /// </summary>
        private bool lossspouseCaptured = false;

        /// <summary>
        /// The same for the spouse loss, kept in intspouse for Cancel in its Leave handler.
        /// </summary>
        private void txt_lossspouse_cy_KeyDown(object sender, KeyEventArgs e)
        {
            if (!lossspouseCaptured)
            {
                intspouse = SetValue(txt_lossspouse_cy.Text.ToString());
                lossspouseCaptured = true;
            }
        }
        /// <summary>
        /// Totals eleven considerations into an int. In the default unchecked context, totals above
        /// 2,147,483,647 wrap to negative.
        /// </summary>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            // Each SetValue result is 0 for empty text or for anything Convert.ToInt32 rejects,
            // such as "12.5", so such a box adds nothing. Example: "1,000" and "2,500" with nine
            // empty boxes give 3500.
            int TotalConsid = 0;
            TotalConsid = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_agriaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_devaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_commercialaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_residentialaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_otherassetsaggconsid_cy.Text.ToString());
            TotalConsid += SetValue(txt_venturefuncapaggconsid_cy.Text.ToString());
            // The custom format puts a comma every three digits, and its trailing 0 keeps zero
            // visible: 3500 becomes "3,500", 1234567 becomes "1,234,567" and 0 becomes "0". A
            // wrapped negative total gets a leading minus sign.
            txt_totalconsid_cy.Text = TotalConsid.ToString("#,###,###,###0").ToString();
        }

        /// <summary>
        /// Returns true only when every group of linked disposal fields passes. The groups are
        /// checked in a fixed order: agricultural land, development land, foreign life policies,
        /// offshore funds, commercial premises, residential premises, shares exchanged and other
        /// assets. The first failing check shows its message, moves focus to one of the boxes
        /// involved and returns false, so later groups are not examined until that one passes.
        /// Values are read through SetValue, so only non-zero integers count as filled.
        /// </summary>
        private bool validate1()
        {
            BriteRel.Validate = false;
            // Agricultural land has three linked fields: number of disposals, hectares and
            // consideration. All three zero or all three non-zero passes, and each of the six
            // mixed cases has its own check below. Example: 2 disposals, 0 hectares and 50,000
            // consideration match the second check, which focuses the hectares box.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agriaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }

            // Development land follows the same three-field rule with its own count, hectares and
            // consideration boxes.
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for development land’ must be filled up");
                txt_devaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Development Land field must have value");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("“No. of Disposals for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }

            // From here on, each asset type has only a count and a consideration, which must be
            // both zero or both non-zero. In each pair, the check for a count with no
            // consideration runs first.
            if (SetValue(txt_foreignlife_cy.Text.ToString()) != 0 && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Foreign Life Policies’ must be filled up");
                txt_foreignlifeaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_foreignlife_cy.Text.ToString()) == 0 && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Foreign Life Policies’ must be filled up");
                txt_foreignlife_cy.Focus();
                return false;
            }

            // Offshore funds use the same two-field rule.
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0 && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Offshore Funds’ must be filled up");
                txt_offshorefundshighrtaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) == 0 && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Offshore Funds field must have value");
                txt_offshorefundshighrt_cy.Focus();
                return false;
            }

            // Commercial premises use the same two-field rule.
            if (SetValue(txt_commercial_cy.Text.ToString()) != 0 && SetValue(txt_commercialaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Commercial Premises field must have value");
                txt_commercialaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_commercial_cy.Text.ToString()) == 0 && SetValue(txt_commercialaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Commercial Premises field must have value");
                txt_commercial_cy.Focus();
                return false;
            }

            // Residential premises use the same two-field rule.
            if (SetValue(txt_residential_cy.Text.ToString()) != 0 && SetValue(txt_residentialaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Residential Premises field must have value");
                txt_residentialaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_residential_cy.Text.ToString()) == 0 && SetValue(txt_residentialaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Residential Premises field must have value");
                txt_residential_cy.Focus();
                return false;
            }

            // Shares or securities exchanged use the same two-field rule.
            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) != 0 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Shares Or Securities exchanged field must have value");
                txt_sharesexchangedaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) == 0 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Shares Or Securities exchanged field must have value");
                txt_sharesexchanged_cy.Focus();
                return false;
            }

            // Other assets use the same two-field rule.
            if (SetValue(txt_otherassets_cy.Text.ToString()) != 0 && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Other Assets field must have value");
                txt_otherassetsaggconsid_cy.Focus();
                return false;
            }
            if (SetValue(txt_otherassets_cy.Text.ToString()) == 0 && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Other Assets field must have value");
                txt_otherassets_cy.Focus();
                return false;
            }
            // Reached only when no check above matched.
            return true;
        }
        /// <summary>
        /// Checks the four compulsory purchase order rows, a and b for self and for spouse: a
        /// charge above 0 needs a disposal date. The first row that fails sets ValidateAll to true,
        /// brings up the panel holding that row, focuses its amount box and returns. When no row
        /// fails, ValidateAll is set to false. The method returns nothing, so callers read the
        /// outcome from ValidateAll.
        /// </summary>
        public void validateCPO()
        {
            BriteRel.Validate = false;
            // The date is judged only by whether its trimmed text is empty; its content is not
            // parsed here. A charge of "0", an empty box or text that SetDoubleValue cannot parse
            // counts as no charge.
            if (SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                // After PanelVisibleFalse runs and pnl_Link is hidden,
                // pnl_NetChargeableGain1stJan, the panel for the a rows, is made visible and moved
                // to Top 18.
                this.PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                pnl_NetChargeableGain1stJan.Top = 18;
                // pnl_Body is sized to reach 2 pixels past the panel's right and bottom edges.
                // Example: Left 5, Width 600, Top 18 and Height 400 give a body 607 wide and 420
                // high.
                this.pnl_Body.Width = this.pnl_NetChargeableGain1stJan.Width + this.pnl_NetChargeableGain1stJan.Left + 2;
                this.pnl_Body.Height = this.pnl_NetChargeableGain1stJan.Top + this.pnl_NetChargeableGain1stJan.Height + 2;
                txt_chargeacpoself_cy.Focus();
                return;
            }
            if (SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Spouse \n'Date Of Disposal Spouse' must be filled");
                ValidateAll = true;
                this.PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                pnl_NetChargeableGain1stJan.Top = 18;
                this.pnl_Body.Width = this.pnl_NetChargeableGain1stJan.Width + this.pnl_NetChargeableGain1stJan.Left + 2;
                this.pnl_Body.Height = this.pnl_NetChargeableGain1stJan.Top + this.pnl_NetChargeableGain1stJan.Height + 2;
                txt_chargeacpospouse_cy.Focus();
                return;
            }
            // The b rows repeat the same steps with pnl_NetChargeableGain1stOct.
            if (SetDoubleValue(txt_chargebcpoself_cy.Text.Trim()) > 0 && dt_chargebcpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                this.PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stOct.Visible = true;
                pnl_NetChargeableGain1stOct.Top = 18;
                this.pnl_Body.Width = this.pnl_NetChargeableGain1stOct.Width + this.pnl_NetChargeableGain1stOct.Left + 2;
                this.pnl_Body.Height = this.pnl_NetChargeableGain1stOct.Top + this.pnl_NetChargeableGain1stOct.Height + 2;
                txt_chargebcpoself_cy.Focus();
                return;
            }
            if (SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim()) > 0 && dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Spouse \n'Date Of Disposal Spouse' must be filled");
                ValidateAll = true;
                this.PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stOct.Visible = true;
                pnl_NetChargeableGain1stOct.Top = 18;
                this.pnl_Body.Width = this.pnl_NetChargeableGain1stOct.Width + this.pnl_NetChargeableGain1stOct.Left + 2;
                this.pnl_Body.Height = this.pnl_NetChargeableGain1stOct.Top + this.pnl_NetChargeableGain1stOct.Height + 2;
                txt_chargebcpospouse_cy.Focus();
                return;
            }
            // Reset here so that a failure left from an earlier call does not persist once every
            // row passes.
            ValidateAll = false;
            return;
        }
        double SetDoubleValue(Object Val)
        {
            double intJ = 0;
            try
            {
                intJ = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return intJ;
        }
        /// <summary>
        /// Returns the parsed date, or 1 January of year 1, the same value as DateTime.MinValue,
        /// when Convert.ToDateTime throws.
        /// </summary>
        static System.DateTime SetDateTimeValue(Object Val)
        {
            System.DateTime intJ = new System.DateTime(1, 1, 1);
            try
            {
                intJ = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return intJ;

        }
        /// <summary>
        /// Integer counterpart of SetDoubleValue: commas are removed and Convert.ToInt32 parses the
        /// rest. Text with a decimal point such as "12.5", numbers above 2,147,483,647, empty text
        /// and null all end as 0 because the exception is swallowed. Example: "1,250" gives 1250
        /// and "-300" gives -300.
        /// </summary>
        int SetValue(Object Val)
        {
            int intJ = 0;
            try
            {
                intJ = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return intJ;
        }

        /// <summary>
        /// Handles Leave for a consideration box. It reads the sender's Name, so one handler can
        /// serve several boxes, and it re-totals only when that name is one of the eleven aggregate
        /// consideration boxes that calculatetotalconsid adds.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txtConsideration = (TextEdit)sender;
            txtConsideration.Text = txtConsideration.Text;
            txtConsideration.SelectAll();
            string name = txtConsideration.Name;
            if (name == "txt_venturefuncapaggconsid_cy" || name == "txt_sharesquotedaggconsid_cy" || name == "txt_sharesunquotedaggconsid_cy"
                || name == "txt_agriaggconsid_cy" || name == "txt_devaggconsid_cy" || name == "txt_foreignlifeaggconsid_cy"
                || name == "txt_offshorefundshighrtaggconsid_cy" || name == "txt_commercialaggconsid_cy" || name == "txt_residentialaggconsid_cy"
                || name == "txt_sharesexchangedaggconsid_cy" || name == "txt_otherassetsaggconsid_cy")
            {
                calculatetotalconsid();
            }
        }

        /// <summary>
        /// Adds eleven considerations, the same ones that btn_Calculate_Click adds. The total is
        /// written without thousands separators.
        /// </summary>
        private void calculatetotalconsid()
        {
            // SetDoubleValue keeps fractions, so "100.50" and "200" give 300.5 here, while
            // btn_Calculate_Click reads "100.50" as 0 and shows 200.
            double total = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            total += SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            // Example: a total of 1234567 appears as "1234567", and 300.5 appears as "300.5".
            txt_totalconsid_cy.Text = total.ToString();
        }

        /// <summary>
        /// Spouse gain check on Leave, with the same Text and SelectAll steps as the self gain
        /// handler. When the spouse loss and the spouse gain are both above 0, the gain goes back
        /// to "0" and gets focus.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txtGainSpouse = (TextEdit)sender;
            txtGainSpouse.Text = txtGainSpouse.Text;
            txtGainSpouse.SelectAll();
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }
    }
}
