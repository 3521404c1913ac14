/*
 * Validation and totalling handlers for the capital gains form. validateDTR checks the double
 * taxation relief rows for the current year and then the last year. At the first gap it reports
 * one message, switches the form to the double taxation panel and focuses the missing field. The
 * Leave handlers stop a net loss and a chargeable gain from both being positive for the same
 * person. validate1 checks that each asset type's disposal count, hectares and aggregate
 * consideration are given together, and btn_Calculate_Click totals the considerations.
 * BriteRel.Validate is cleared when a check starts and set true when it fails; boolChange marks
 * unsaved edits.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Personal_TAX;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        #region "Validation Methods"

        /// <summary>
        /// Returns true only when neither year's double taxation row is half filled: a year's row
        /// is either fully blank or has a country plus a non-zero gain and a non-zero foreign tax
        /// relief amount.
        /// </summary>
        public bool validateDTR()
        {
            // Cleared first, so a failure left over from an earlier call does not survive a run
            // that passes.
            BriteRel.Validate = false;

            // A year's row counts as started if any one of its three fields holds something:
            // non-blank country text or an amount above zero. A row with all three empty or zero
            // is skipped and passes.
            if (txt_countryself_cy.Text.Trim() != "" ||
                SetDoubleValue(txt_amountofgainself_cy.Text) > 0 ||
                SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text) > 0)
            {
                // The three fields are checked in a fixed order: country, then gain, then foreign
                // tax. Only the first gap is reported, so a row with only a gain entered produces
                // the country message alone.
                if (txt_countryself_cy.Text.Trim() == "")
                {
                    // ValidateAll and BriteRel.Validate are both set true on a failure.
                    // ValidateAll goes back to false only when every check passes.
                    ValidateAll = BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Country must be filled up");
                    // The failure handling hides the other panels and the link panel, then shows
                    // only the double taxation panel, so the focused field is visible when the
                    // message closes.
                    PanelVisibleFalse();
                    pnl_Link.Visible            = false;
                    pnl_DoubleTaxation.Visible  = true;
                    // The panel is pinned 18 pixels from the top. The body is sized to the panel's
                    // right and bottom edges plus 2 pixels; for example, Left 10 and Width 600
                    // give a body width of 612.
                    pnl_DoubleTaxation.Top      = 18;
                    pnl_Body.Width              = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height             = pnl_DoubleTaxation.Top   + pnl_DoubleTaxation.Height + 2;
                    // Focus goes to the missing field, and the early return stops any later check
                    // from showing a second message.
                    txt_countryself_cy.Focus();
                    return false;
                }
                // Only an exact zero fails here, so a country with a gain of 0 is rejected even
                // though the field holds text.
                if (SetDoubleValue(txt_amountofgainself_cy.Text) == 0)
                {
                    ValidateAll = BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Gain must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible            = false;
                    pnl_DoubleTaxation.Visible  = true;
                    pnl_DoubleTaxation.Top      = 18;
                    pnl_Body.Width              = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height             = pnl_DoubleTaxation.Top   + pnl_DoubleTaxation.Height + 2;
                    txt_amountofgainself_cy.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text) == 0)
                {
                    ValidateAll = BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Foreign Tax must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible            = false;
                    pnl_DoubleTaxation.Visible  = true;
                    pnl_DoubleTaxation.Top      = 18;
                    pnl_Body.Width              = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height             = pnl_DoubleTaxation.Top   + pnl_DoubleTaxation.Height + 2;
                    txt_amountforeigntaxreliefself_cy.Focus();
                    return false;
                }
            }

            // The last-year row is reached only when the current-year row has passed. It uses the
            // same rules, messages and panel layout, but with the _ly fields.
            if (txt_countryself_ly.Text.Trim() != "" ||
                SetDoubleValue(txt_amountofgainself_ly.Text) > 0 ||
                SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text) > 0)
            {
                if (txt_countryself_ly.Text.Trim() == "")
                {
                    ValidateAll = BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Country must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible            = false;
                    pnl_DoubleTaxation.Visible  = true;
                    pnl_DoubleTaxation.Top      = 18;
                    pnl_Body.Width              = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height             = pnl_DoubleTaxation.Top   + pnl_DoubleTaxation.Height + 2;
                    txt_countryself_ly.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountofgainself_ly.Text) == 0)
                {
                    ValidateAll = BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Gain must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible            = false;
                    pnl_DoubleTaxation.Visible  = true;
                    pnl_DoubleTaxation.Top      = 18;
                    pnl_Body.Width              = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height             = pnl_DoubleTaxation.Top   + pnl_DoubleTaxation.Height + 2;
                    txt_amountofgainself_ly.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text) == 0)
                {
                    ValidateAll = BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Foreign Tax must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible            = false;
                    pnl_DoubleTaxation.Visible  = true;
                    pnl_DoubleTaxation.Top      = 18;
                    pnl_Body.Width              = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height             = pnl_DoubleTaxation.Top   + pnl_DoubleTaxation.Height + 2;
                    txt_amountforeigntaxreliefself_ly.Focus();
                    return false;
                }
            }

            // Reached only when both years pass, and this is the only place ValidateAll is
            // cleared.
            ValidateAll = false;
            return true;
        }

        #endregion

        #region "Change Flag"

        /// <summary>
        /// Any edit to the quoted-shares consideration marks the form as having unsaved changes.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
            => boolChange = true;

        #endregion

        #region "Validation Methods"

        /// <summary>
        /// On leaving the self gain field, a gain that clashes with a positive loss is undone,
        /// keeping the loss and clearing the gain.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, EventArgs e)
        {
            // The sender is the TextEdit being left. Its text is written back to itself and then
            // fully selected, so returning to it with focus highlights the whole value.
            BriteRel.Validate = false;
            TextEdit _txt_temp = new TextEdit();
            _txt_temp = (TextEdit)sender;
            _txt_temp.Text = _txt_temp.Text;
            _txt_temp.SelectAll();

            // Both values must be above zero to clash. A gain of 500 with a loss of 0 passes; a
            // gain of 500 with a loss of 200 resets the gain to 0.
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                // The field just left is the one reset and refocused, so the value entered earlier
                // in the other field is kept.
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }

        /// <summary>
        /// On leaving the loss field, a clash with the gain resets the loss field.
        /// </summary>
        private void txt_lossself_cy_Leave(object sender, EventArgs e)
        {
            // Same handling as the self gain field, but here the loss is the value reset and
            // refocused.
            BriteRel.Validate = false;
            TextEdit _txt_temp = new TextEdit();
            _txt_temp = (TextEdit)sender;
            _txt_temp.Text = _txt_temp.Text;
            _txt_temp.SelectAll();

            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                // Clearing the loss field ends the clash, so the user is sent back to correct the
                // loss figure.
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
        }

        /// <summary>
        /// Spouse version of the clash check, without the write-back or select-all step. Leaving
        /// the spouse gain field resets the spouse gain to 0 when both values are positive.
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
        /// Spouse loss counterpart: when both values are positive, the spouse loss is the one reset
        /// to 0 and refocused.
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
        /// Typing in either the a or the b self foreign life field marks the form as changed; the
        /// spouse handlers below do the same for the spouse fields.
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0) SetValue(txt_foreignlifeaself_cy.Text.ToString());
            if (txt_foreignlifebself_cy.Text.Length  > 0) SetValue(txt_foreignlifebself_cy.Text.ToString());
        }

        private void txt_foreignlifebself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0) SetValue(txt_foreignlifeaself_cy.Text.ToString());
            if (txt_foreignlifebself_cy.Text.Length  > 0) SetValue(txt_foreignlifebself_cy.Text.ToString());
        }

        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length  > 0) SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            if (txt_foreignlifebspouse_cy.Text.Length  > 0) SetValue(txt_foreignlifebspouse_cy.Text.ToString());
        }

        private void txt_foreignlifebspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length  > 0) SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            if (txt_foreignlifebspouse_cy.Text.Length  > 0) SetValue(txt_foreignlifebspouse_cy.Text.ToString());
        }

        /// <summary>
        /// Leaving the self loss carried forward field marks the form as changed even when nothing
        /// was typed, so tabbing through it counts as an edit.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit _txt_temp = new TextEdit();
            _txt_temp = (TextEdit)sender;
            _txt_temp.Text = _txt_temp.Text;
            boolChange = true;
        }

        /// <summary>
        /// KeyDown runs before the Delete key removes any text, so intself receives the loss value
        /// as it was before the deletion. Other keys leave intself unchanged.
        /// </summary>
        private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is matched by the name of its Keys value, so only the Delete key matches,
            // not Backspace.
            if (e.KeyCode.ToString() == "Delete") intself = SetValue(txt_lossself_cy.Text.ToString());
        }

        #endregion

        #region "Action Events"

        /// <summary>
        /// Fills the total consideration field with the sum of the ten aggregate consideration
        /// fields, each read through SetValue as an int.
        /// </summary>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            int _yvalue = 0;

            // The first field is assigned rather than added, so each click rebuilds the total from
            // scratch instead of adding to the last result.
            _yvalue  = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_agriaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_devaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_commercialaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_residentialaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            _yvalue += SetValue(txt_otherassetsaggconsid_cy.Text.ToString());

            // The custom format groups digits with the culture's separator, and the final 0 makes
            // an empty sum show as 0. For example, 1,500 plus 250,000 is shown as 251,500.
            txt_totalconsid_cy.Text = _yvalue.ToString("#,###,###,###0").ToString();
        }

        #endregion

        /// <summary>
        /// Returns false at the first inconsistent asset type and focuses the field to fill in.
        /// Unlike validateDTR, it leaves the panels and ValidateAll unchanged.
        /// </summary>
        private bool validate1()
        {
            // Cleared at the start so that only a failure in this run leaves the flag set.
            BriteRel.Validate = false;

            // Agricultural land uses three fields: disposal count, hectares and consideration. All
            // three must be non-zero or all must be zero, and each of the six mixed cases below
            // has its own message.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 &&
                SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 &&
                SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up"); txt_agriaggconsid_cy.Focus(); return false; }

            // Example: 2 disposals, 0 hectares and a consideration of 50,000 match this case, and
            // the hectares field gets focus.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 &&
                SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 &&
                SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up"); txt_agriculturalacreage_cy.Focus(); return false; }

            // When the count is given but both other fields are zero, focus goes to the hectares
            // field first.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 &&
                SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 &&
                SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value"); txt_agriculturalacreage_cy.Focus(); return false; }

            // Whenever the disposal count is zero but another field is set, focus goes to the
            // count field, whichever of the other two fields are missing.
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 &&
                SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 &&
                SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up"); txt_agricultural_cy.Focus(); return false; }

            // Only the consideration is given here, so the count field gets focus and the message
            // also asks for hectares.
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 &&
                SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 &&
                SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up"); txt_agricultural_cy.Focus(); return false; }

            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 &&
                SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 &&
                SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up"); txt_agricultural_cy.Focus(); return false; }

            // Development land follows the same six cases and focus choices as agricultural land,
            // using its own count, hectares and consideration fields.
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 &&
                SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 &&
                SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘Aggregate Consideration for development land’ must be filled up"); txt_devaggconsid_cy.Focus(); return false; }

            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 &&
                SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 &&
                SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("Aggregate Areas In Hectares For Development Land field must have value"); txt_developmentlandacreage_cy.Focus(); return false; }

            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 &&
                SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 &&
                SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘Aggregate Consideration and Aggregate areas in Hectares for development land’ must be filled up"); txt_developmentlandacreage_cy.Focus(); return false; }

            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 &&
                SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 &&
                SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("“No. of Disposals for development land’ must be filled up"); txt_developmentland_cy.Focus(); return false; }

            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 &&
                SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0 &&
                SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘No. of Disposals and Aggregate areas in Hectares for development land’ must be filled up"); txt_developmentland_cy.Focus(); return false; }

            if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 &&
                SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 &&
                SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for development land’ must be filled up"); txt_developmentland_cy.Focus(); return false; }

            // From here on, each asset type is a pair of fields, disposal count and consideration,
            // and both must be non-zero or both zero. Any non-zero value counts as filled,
            // including a negative one.
            if (SetValue(txt_foreignlife_cy.Text.ToString()) != 0 &&
                SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘Aggregate Consideration for Foreign Life Policies’ must be filled up"); txt_foreignlifeaggconsid_cy.Focus(); return false; }

            // A consideration with no disposal count sends focus to the count field; the opposite
            // case above sends focus to the consideration.
            if (SetValue(txt_foreignlife_cy.Text.ToString()) == 0 &&
                SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘No. of Disposals for Foreign Life Policies’ must be filled up"); txt_foreignlife_cy.Focus(); return false; }

            // Offshore funds use the same paired rule: whichever of count and consideration is
            // zero while the other is not gets focus.
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0 &&
                SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("‘Aggregate Consideration for Offshore Funds’ must be filled up"); txt_offshorefundshighrtaggconsid_cy.Focus(); return false; }

            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) == 0 &&
                SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals For Offshore Funds field must have value"); txt_offshorefundshighrt_cy.Focus(); return false; }

            // Commercial premises follow the same paired rule, checked only after the offshore
            // funds pair has passed.
            if (SetValue(txt_commercial_cy.Text.ToString()) != 0 &&
                SetValue(txt_commercialaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("Aggregate Consideration For Commercial Premises field must have value"); txt_commercialaggconsid_cy.Focus(); return false; }

            if (SetValue(txt_commercial_cy.Text.ToString()) == 0 &&
                SetValue(txt_commercialaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals For Commercial Premises field must have value"); txt_commercial_cy.Focus(); return false; }

            // Residential premises follow the paired rule next; the field that is zero gets focus.
            if (SetValue(txt_residential_cy.Text.ToString()) != 0 &&
                SetValue(txt_residentialaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("Aggregate Consideration For Residential Premises field must have value"); txt_residentialaggconsid_cy.Focus(); return false; }

            if (SetValue(txt_residential_cy.Text.ToString()) == 0 &&
                SetValue(txt_residentialaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals For Residential Premises field must have value"); txt_residential_cy.Focus(); return false; }

            // Shares or securities exchanged follow the same paired rule.
            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) != 0 &&
                SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("Aggregate Consideration For Shares Or Securities exchanged field must have value"); txt_sharesexchangedaggconsid_cy.Focus(); return false; }

            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) == 0 &&
                SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals For Shares Or Securities exchanged field must have value"); txt_sharesexchanged_cy.Focus(); return false; }

            // Other assets are the last pair checked.
            if (SetValue(txt_otherassets_cy.Text.ToString()) != 0 &&
                SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) == 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("Aggregate Consideration For Other Assets field must have value"); txt_otherassetsaggconsid_cy.Focus(); return false; }

            if (SetValue(txt_otherassets_cy.Text.ToString()) == 0 &&
                SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) != 0)
            { BriteRel.Validate = true; RelateMessage.MsgInformation("No. Of Disposals For Other Assets field must have value"); txt_otherassets_cy.Focus(); return false; }

            // Reached only when every asset type's fields are all filled or all zero;
            // BriteRel.Validate stays false.
            return true;
        }
    }
}
