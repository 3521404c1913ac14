/*
 * Checks entries on the capital gains form and reacts to edits in its fields. validateDTR checks
 * the current-year and last-year double taxation rows of the self column. On the first gap it
 * shows a message, switches the body to the double taxation panel and focuses the field. validate1
 * checks that each asset type's disposal count, consideration and, for land, area are entered
 * together. Leave handlers stop net loss and chargeable gain from both holding positive values,
 * TextChanged handlers set boolChange, and btn_Calculate_Click totals the aggregate
 * considerations.
 */
namespace Personal_TAX
{
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;
    using PT_BusinessLayer;

    public partial class frmCapitalGains2018 : frm_Master
    {
        //Double taxation validation
        public bool validateDTR()
        {
            // Cleared on entry so that it ends true only when this call stops on a message; each
            // failing branch sets it again just before RelateMessage.MsgInformation. ValidateAll
            // follows the same pattern: true on any failure, and false only when both rows pass.
            BriteRel.Validate = false;
            //validation for current year

            if (txt_countryself_cy.Text.ToString().Trim() != "" || SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) > 0 || SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) > 0)
            {
                // A row counts as started once any of its three fields holds something: a
                // non-blank country, or a gain or relief above zero. After that, all three are
                // required and are checked in the order country, gain, relief, so only the first
                // gap is reported. Example: country blank, gain 1000 and relief 0 gives only the
                // country message.
                if (txt_countryself_cy.Text.ToString().Trim() == "")
                {
                    // Every failure branch repeats the same steps: flag, message, panel switch,
                    // resize, focus, return false.
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Country must be filled up");
                    // PanelVisibleFalse is called first, then pnl_Link is hidden and only the
                    // double taxation panel is shown, so the message points at a panel the user
                    // can see.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    // The panel is pinned at Top 18, and the body is sized to the panel's right
                    // and bottom edges plus 2. Example: Left 10, Width 500, Height 300 gives a
                    // body width of 512 and a height of 18 + 300 + 2 = 320.
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;

                    // Focus comes after the panel is made visible because WinForms does not give
                    // focus to a control inside a hidden container; moving this call earlier would
                    // leave the caret elsewhere.
                    txt_countryself_cy.Focus();
                    return false;
                }
                // Only an exact zero fails here. A negative gain does not start the row by itself,
                // but once a country is entered a negative gain passes.
                if (SetDoubleValue(txt_amountofgainself_cy.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Gain must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;

                    txt_amountofgainself_cy.Focus();
                    return false;
                }
                // The relief uses the same zero-only test, so a row with a country, a gain and a
                // negative relief is accepted.
                if (SetDoubleValue(txt_amountforeigntaxreliefself_cy.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Current Year Amount of Foreign Tax must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;

                    txt_amountforeigntaxreliefself_cy.Focus();
                    return false;
                }
            }



            //validation for Last year
            if (txt_countryself_ly.Text.ToString().Trim() != "" || SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) > 0 || SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) > 0)
            {
                // The last-year row follows the same rules. It is reached only when the
                // current-year row is complete or untouched, so a gap in both rows reports the
                // current year first.
                if (txt_countryself_ly.Text.ToString().Trim() == "")
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Country must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;

                    txt_countryself_ly.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountofgainself_ly.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Gain must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;

                    txt_amountofgainself_ly.Focus();
                    return false;
                }
                if (SetDoubleValue(txt_amountforeigntaxreliefself_ly.Text.ToString()) == 0)
                {
                    ValidateAll = true;
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Last Year Amount of Foreign Tax must be filled up");
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_DoubleTaxation.Visible = true;
                    pnl_DoubleTaxation.Top = 18;
                    pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left + 2;
                    pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height + 2;

                    txt_amountforeigntaxreliefself_ly.Focus();
                    return false;
                }
            }

            // Reached when neither row has a gap, including when both rows are entirely untouched.
            ValidateAll = false;
            return true;
        }
        /// <summary>
        /// Any edit to this field only sets boolChange.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        private void txt_gainself_cy_Leave(object sender, EventArgs e)
        {
            // Cleared first so that it is true only if this leave ends on the conflict message.
            BriteRel.Validate = false;
            new TextEdit();
            TextEdit c = (TextEdit)sender;
            c.Text = c.Text;
            c.SelectAll();

            // If both net loss and chargeable gain read above zero, the gain (the field just left)
            // is set back to "0" and keeps focus. A zero or negative value in either field passes.
            // Example: loss 500 and gain 200 sets gain to "0".
            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }
        private void txt_lossself_cy_Leave(object sender, EventArgs e)
        {
            // Mirrors the gain handler, but here the loss is the field that gets reset and
            // refocused.
            BriteRel.Validate = false;
            new TextEdit();
            TextEdit c = (TextEdit)sender;
            c.Text = c.Text;
            c.SelectAll();

            // When both are positive, the loss, the field just left, is reset.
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
        }
        /// <summary>
        /// The spouse gain version applies the same rule without the SelectAll step, and resets the
        /// spouse gain.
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
        /// The spouse loss version resets the spouse loss when both spouse fields read above zero.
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
        /// Any edit sets boolChange. Both the a and b fields are passed to SetValue whenever they
        /// are non-empty, whichever of the two changed.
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
        /// Same body as the a-field handler, so editing either self field runs the identical steps.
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
        /// Spouse counterpart: sets boolChange and passes both spouse a and b fields to SetValue
        /// when they are non-empty.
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
        /// <summary>
        /// Same body as the spouse a-field handler.
        /// </summary>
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
        /// Leaving the loss carried forward field clears BriteRel.Validate and sets boolChange even
        /// if the text did not change.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            new TextEdit();
            Control c = (TextEdit)sender;
            c.Text = c.Text;
            boolChange = true;
        }
        private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown is raised before the key's edit is applied, so intself gets the loss value
            // as it stood just before Delete removed any text. The key is matched by its enum
            // name, which is the same as comparing to Keys.Delete.
            if (e.KeyCode.ToString() == "Delete")
            {
                intself = SetValue(txt_lossself_cy.Text.ToString());
            }
        }


        //Calc Total Consideration
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            // Sums the aggregate consideration of ten asset types as int values from SetValue. The
            // disposal counts and area fields are not part of the total.
            int ltotalconsid = 0;
            ltotalconsid = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_agriaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_devaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_commercialaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_residentialaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            ltotalconsid = ltotalconsid + SetValue(txt_otherassetsaggconsid_cy.Text.ToString());
            // Written back with group separators. Example: 1200000 + 350000 gives "1,550,000". The
            // final 0 placeholder makes a zero total show "0" rather than an empty box.
            txt_totalconsid_cy.Text = ltotalconsid.ToString("#,###,###,###0").ToString();

        }

        private Boolean validate1()
        {
            // Unlike validateDTR, this check neither sets ValidateAll nor switches panels; it only
            // shows a message, focuses a field and returns false on the first failure.
            BriteRel.Validate = false;

            // Agricultural land has three linked fields: disposals, area and consideration. All
            // zero or all nonzero passes, and each of the six mixed cases has its own message. The
            // tests use != 0, so a negative value counts as filled. Example: disposals 2, area 0
            // and consideration 50000 gives the area message.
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
            // When only disposals are given, focus goes to the area field even though the message
            // names both missing fields.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }

            // The three cases without disposals all focus the disposals field first, whatever else
            // is missing.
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

            // Development land repeats the same six mixed cases with its own three fields and runs
            // only after agricultural land passes.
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
            // When only disposals are given, focus goes to the area field, as for agricultural
            // land.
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

            // Each remaining asset type pairs a disposal count with a consideration, and either
            // one being nonzero without the other fails. They are checked in the order foreign
            // life, offshore funds, commercial, residential, shares exchanged, other assets, so
            // the first mismatch in that order is reported.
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

            // Example: offshore disposals 0 and consideration 8000 passes the first test and fails
            // the second, which focuses the disposals field.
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

            // Reached only when each checked group is either entirely zero or entirely filled.
            return true;
        }
    }
}
