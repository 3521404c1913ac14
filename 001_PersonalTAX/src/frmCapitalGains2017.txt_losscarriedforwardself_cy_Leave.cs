/*
 * Runs input checks and totals on a capital gains entry form, as one part of a partial form class
 * that shares its controls and flags with the rest of the form. Leave, key and spin handlers tidy
 * or cross-check single fields. btn_Calculate_Click and calculatetotalconsid both add the
 * per-asset aggregate consideration boxes into txt_totalconsid_cy. validate1 and validateCPO
 * require related fields to be filled together; at the first problem they show a message, move
 * focus and stop. Numbers are read through SetValue or SetDoubleValue, which strip commas and
 * return 0 for any text that fails to parse, so an empty box counts the same as zero.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PersonalTAX;





namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {

        /// <summary>
        /// Leave handler for the self carried-forward loss box. It clears BriteRel.Validate, writes
        /// the control's text back to itself and sets boolChange to true. The sender is cast only
        /// to Control, so the handler does not depend on the editor type.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;

            TextEdit txtlost = new TextEdit();
            Control ctl = (Control)sender;
            ctl.Text = ctl.Text;
            boolChange = true;
        }

        /// <summary>
        /// Delete-key handler for the self net loss box, which refreshes intself from that box.
        /// </summary>
        private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyDown is raised before the key changes the text, so intself receives the value the
            // box held before the deletion. Comparing the KeyCode name to "Delete" matches only
            // Keys.Delete, and any other key leaves intself unchanged.
            if (e.KeyCode.ToString() == "Delete")
            {
                intself = SetValue(txt_lossself_cy.Text.ToString());
            }
        }


        /// <summary>
        /// Adds ten consideration boxes as integers and writes the formatted total to
        /// txt_totalconsid_cy.
        /// </summary>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            int intTotalConsid = 0;

            // Each term goes through SetValue, so an empty box or a decimal such as "12.5" adds 0.
            // For example, "1,500" plus "250" gives 1750.
            intTotalConsid = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_agriaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_devaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_commercialaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_residentialaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            intTotalConsid = intTotalConsid + SetValue(txt_otherassetsaggconsid_cy.Text.ToString());

            // The pattern inserts group separators but keeps a final digit, so 1750 shows as
            // "1,750" and 0 shows as "0". Unlike calculatetotalconsid, this sum does not include
            // txt_venturefuncapaggconsid_cy and does not keep fractions.
            txt_totalconsid_cy.Text = intTotalConsid.ToString("#,###,###,###0").ToString();
        }

        /// <summary>
        /// Returns true when every asset group is consistent. Otherwise it reports the first
        /// mismatch, focuses the field to fill, and returns false.
        /// </summary>
        private bool validate1()
        {
            // The flag is cleared on entry and raised again just before each message, so it is
            // true only while a failed check is being reported.
            BriteRel.Validate = false;

            // Agricultural land has three fields: disposals (read as an integer), hectares (read
            // as a double) and consideration (read as an integer). They must be all zero or all
            // non-zero. Each of the six mixed combinations has its own message and focus target.
            // For example, disposals 2 with hectares 0 and consideration 0 falls to the third
            // branch and focuses the hectares box.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0
                && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) != 0
                && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agriaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_agricultural_cy.Text.ToString()) != 0
                     && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) == 0
                     && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            else if (SetValue(txt_agricultural_cy.Text.ToString()) != 0
                    && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) == 0
                    && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }
            else if (SetValue(txt_agricultural_cy.Text.ToString()) == 0
                    && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) != 0
                    && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }

            else if (SetValue(txt_agricultural_cy.Text.ToString()) == 0
                    && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) == 0
                    && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }
            else if (SetValue(txt_agricultural_cy.Text.ToString()) == 0
                    && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) != 0
                    && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }

            // Development land follows the same all-or-none rule over disposals, hectares and
            // consideration. It is checked only after agricultural land passes, because each
            // failing branch returns at once.
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0
                && SetDoubleValue(txt_developmentlandacreage_cy.Text.ToString()) != 0
                && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for development land’ must be filled up");
                txt_devaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_developmentland_cy.Text.ToString()) != 0
                     && SetDoubleValue(txt_developmentlandacreage_cy.Text.ToString()) == 0
                     && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Development Land field must have value");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }

            else if (SetValue(txt_developmentland_cy.Text.ToString()) != 0
                     && SetDoubleValue(txt_developmentlandacreage_cy.Text.ToString()) == 0
                     && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentlandacreage_cy.Focus();
                return false;
            }
            else if (SetValue(txt_developmentland_cy.Text.ToString()) == 0
                    && SetDoubleValue(txt_developmentlandacreage_cy.Text.ToString()) != 0
                    && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("“No. of Disposals for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }

            else if (SetValue(txt_developmentland_cy.Text.ToString()) == 0
                    && SetDoubleValue(txt_developmentlandacreage_cy.Text.ToString()) == 0
                    && SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("‘No. of Disposals and Aggregate areas in Hectares for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }
            else if (SetValue(txt_developmentland_cy.Text.ToString()) == 0
                    && SetDoubleValue(txt_developmentlandacreage_cy.Text.ToString()) != 0
                    && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;

                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for development land’ must be filled up");
                txt_developmentland_cy.Focus();
                return false;
            }

            // From here on, each asset has only two fields, disposals and consideration, and they
            // must be both zero or both non-zero. The order of checks decides which message
            // appears first: foreign life, offshore funds, commercial, residential, shares
            // exchanged, then other assets.
            if (SetValue(txt_foreignlife_cy.Text.ToString()) != 0
                 && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Foreign Life Policies’ must be filled up");
                txt_foreignlifeaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_foreignlife_cy.Text.ToString()) == 0
                     && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Foreign Life Policies’ must be filled up");
                txt_foreignlife_cy.Focus();
                return false;
            }

            // Offshore funds: a consideration without a disposal count, or the reverse, stops
            // validation here.
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0
                 && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Offshore Funds’ must be filled up");
                txt_offshorefundshighrtaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) == 0
                     && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Offshore Funds field must have value");
                txt_offshorefundshighrt_cy.Focus();
                return false;
            }

            // Commercial premises use the same paired rule. SetValue reads both fields, so a
            // fractional entry counts as zero.
            if (SetValue(txt_commercial_cy.Text.ToString()) != 0
                 && SetValue(txt_commercialaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Commercial Premises field must have value");
                txt_commercialaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_commercial_cy.Text.ToString()) == 0
                     && SetValue(txt_commercialaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Commercial Premises field must have value");
                txt_commercial_cy.Focus();
                return false;
            }

            // Residential premises, same paired rule, focusing whichever of the two fields is
            // zero.
            if (SetValue(txt_residential_cy.Text.ToString()) != 0
                 && SetValue(txt_residentialaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Residential Premises field must have value");
                txt_residentialaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_residential_cy.Text.ToString()) == 0
                     && SetValue(txt_residentialaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Residential Premises field must have value");
                txt_residential_cy.Focus();
                return false;
            }

            // Shares or securities exchanged, same paired rule.
            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) != 0
                 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Shares Or Securities exchanged field must have value");
                txt_sharesexchangedaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_sharesexchanged_cy.Text.ToString()) == 0
                     && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Shares Or Securities exchanged field must have value");
                txt_sharesexchanged_cy.Focus();
                return false;
            }

            // Other assets is the last paired check before success.
            if (SetValue(txt_otherassets_cy.Text.ToString()) != 0
                 && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Other Assets field must have value");
                txt_otherassetsaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_otherassets_cy.Text.ToString()) == 0
                     && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Other Assets field must have value");
                txt_otherassets_cy.Focus();
                return false;
            }

            // Reached only when every group checked above has passed.
            return true;

        }

        /// <summary>
        /// Checks that each compulsory purchase order amount has a disposal date. The result is
        /// reported through ValidateAll rather than a return value.
        /// </summary>
        public void validateCPO()
        {
            BriteRel.Validate = false;

            // A date counts as missing when its text is empty after trimming. An amount of zero, a
            // negative amount, or text that fails to parse needs no date. Only the first failing
            // amount is reported, in the order: A self, A spouse, B self, B spouse.
            if (SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0
                && dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");


                // ValidateAll stays true after a failure, so code that calls this void method can
                // detect it.
                ValidateAll = true;
                // Every panel is hidden, then only the panel holding the charge A fields is shown
                // at top 18, so the focused box is on screen.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                pnl_NetChargeableGain1stJan.Top = 18;
                // pnl_Body is sized to the shown panel plus a 2-pixel margin. For example, a panel
                // with Left 10 and Width 600 gives a body width of 612.
                pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
                txt_chargeacpoself_cy.Focus();


                return;
            }
            else if (SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim()) > 0
                     && dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length <= 0)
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
            else if (SetDoubleValue(txt_chargebcpoself_cy.Text.Trim()) > 0
                    && dt_chargebcpodatedisposalself_cy.Text.Trim().Length <= 0)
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
            else if (SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim()) > 0
                     && dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length <= 0)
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
            else
            {
                ValidateAll = false;
                return;
            }
        }

        /// <summary>
        /// Reads a decimal number from any value by taking its string form, removing commas and
        /// parsing. For example, "1,250.75" gives 1250.75. Empty text or any value that fails to
        /// parse gives 0, because every exception is swallowed.
        /// </summary>
        private static double SetDoubleValue(Object Val)
        {
            double rtnValue = 0;
            try
            {
                rtnValue = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return rtnValue;
        }

        /// <summary>
        /// Parses a date from any value. If conversion fails, it returns 1 January of year 1, the
        /// smallest DateTime, instead of throwing.
        /// </summary>
        private static DateTime SetDateTimeValue(Object Val)
        {
            DateTime rtn = new DateTime(1, 1, 1);
            try
            {
                rtn = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return rtn;
        }

        /// <summary>
        /// Integer form of SetDoubleValue, with commas removed before parsing. Text with a
        /// fractional part such as "12.5", text outside the Int32 range, and empty text all give 0,
        /// because the exception is caught.
        /// </summary>
        private static Int32 SetValue(Object Val)
        {
            Int32 rtn = 0;
            try
            {

                rtn = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }

            catch
            {

            }
            return rtn;
        }

        /// <summary>
        /// Shared Leave handler for the consideration boxes. It writes the text back, selects it
        /// all, and refreshes the total when the box is one of the consideration fields.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, System.EventArgs e)
        {
            TextEdit ctl = new TextEdit();
            // The cast throws if the handler is attached to anything other than a TextEdit.
            ctl = (TextEdit)sender;
            ctl.Text =ctl.Text;
            ctl.SelectAll();


            // Only these eleven consideration box names trigger a recomputation. Any other control
            // attached to this handler only has its text selected.
            if (ctl.Name == "txt_venturefuncapaggconsid_cy"
                || ctl.Name == "txt_sharesquotedaggconsid_cy"
               || ctl.Name == "txt_sharesunquotedaggconsid_cy"
                || ctl.Name == "txt_agriaggconsid_cy"
                || ctl.Name == "txt_devaggconsid_cy"
                || ctl.Name == "txt_foreignlifeaggconsid_cy"
                || ctl.Name == "txt_offshorefundshighrtaggconsid_cy"
                || ctl.Name == "txt_commercialaggconsid_cy"
                || ctl.Name == "txt_residentialaggconsid_cy"
                || ctl.Name == "txt_sharesexchangedaggconsid_cy"
                || ctl.Name == "txt_otherassetsaggconsid_cy")
            {
                calculatetotalconsid();
            }

        }


        /// <summary>
        /// Adds eleven consideration boxes as doubles, including venture fund capital, and writes
        /// the plain result. With no format, 1750 shows as "1750" and a fractional sum such as 12.5
        /// stays "12.5".
        /// </summary>
        private void calculatetotalconsid()
        {



            txt_totalconsid_cy.Text = (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim())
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
        /// Leave handler for the spouse chargeable gain box. The spouse may not have both a net
        /// loss and a chargeable gain.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;

            TextEdit txtGain = new TextEdit();
            txtGain = (TextEdit)sender;
            txtGain.Text = txtGain.Text;
            txtGain.SelectAll();


            // When both values read as positive, the gain just entered is reset to "0" and focused
            // again, so the loss is kept.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }

        }

        /// <summary>
        /// Leave handler for the spouse net loss box, enforcing the same loss-or-gain rule as
        /// txt_gainspouse_cy_Leave.
        /// </summary>
        private void txt_lossspouse_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;

            TextEdit txtLoss = new TextEdit();


            txtLoss = (TextEdit)sender;
            txtLoss.Text = txtLoss.Text;
            txtLoss.SelectAll();


            // Even though the user has just left the loss box, the gain box is the one reset to
            // "0" and focused.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
            if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0 && SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossspouse_cy.Text = "0";
                txt_lossspouse_cy.Focus();
            }

        }

        /// <summary>
        /// Spouse version of the carried-forward loss Leave handler. It clears BriteRel.Validate,
        /// writes the text back and sets boolChange to true.
        /// </summary>
        private void txt_losscarriedforwardspouse_cy_Leave(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;

            TextEdit txtlost = new TextEdit();
            Control ctl = (Control)sender;
            ctl.Text = ctl.Text;
            boolChange = true;
        }

        /// <summary>
        /// Marking the spin event handled stops the editor's built-in increment and decrement, so
        /// the consideration value changes only when typed.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Disables the spouse-column text boxes, check boxes, date editors and memo listed here.
        /// Nothing in this method enables them again.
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
            txt_chargeadisposalbusinessassetspouse_cy.Enabled = false;
            txt_chargebdisposalbusinessassetspouse_cy.Enabled = false;
            txt_chargegainamidrtspouse_cy.Enabled = false;
            txt_chargegainbmidrtspouse_cy.Enabled = false;
            txt_chargeacpospouse_cy.Enabled = false;
            dt_chargeacpodatedisposalspouse_cy.Enabled = false;
            txt_chargearezonespouse_cy.Enabled = false;
            txt_chargebcpospouse_cy.Enabled = false;
            dt_chargebcpodatedisposalspouse_cy.Enabled = false;
            txt_chargebrezonespouse_cy.Enabled = false;
            txt_countryspouse_cy.Enabled = false;
            txt_amountofgainspouse_cy.Enabled = false;
            txt_amountforeigntaxreliefspouse_cy.Enabled = false;
            chk_eleccgtspouse.Enabled = false;
            txt_chargeablegainsyearspouse_cy.Enabled = false;
            txt_lossesinyearspouse_cy.Enabled = false;
            txt_connectedpersonnamespouse_cy.Enabled = false;
            txt_connectedpersontaxreferencespouse_cy.Enabled = false;
            txt_connectedpersonlossspouse_cy.Enabled = false;
            
        }
                
   


    }



}
