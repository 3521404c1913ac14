/*
 * Validates and reacts to entries on the 2025 capital gains form. validateCPO runs a fixed chain
 * of checks and stops at the first failure: it shows a message, switches the view to the panel
 * holding the bad field, sizes pnl_Body around that panel and sets ValidateAll to true.
 * ValidateAll is cleared only when every check passes. Small helpers turn field text into numbers
 * or dates and fall back to 0 or year 1 when parsing fails. Leave handlers recompute the total
 * consideration, stop spouse net loss and chargeable gain from both being positive, and other
 * helpers switch whole groups of spouse controls and last-year panels.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraReports;
using Personal_TAX;


namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {

        /// <summary>
        /// Runs six checks in order: CPO amount against disposal date on the January panel for Self
        /// and then Spouse, the same pair on the October panel, and then S 604A relief against
        /// chargeable gains for Self and then Spouse. The first failing check reports and returns,
        /// so each call shows at most one message and later checks are skipped. Callers read
        /// ValidateAll afterwards: true means a check failed, false means all six passed.
        /// </summary>
        public void validateCPO()
        {
            // Reset before any check so the flag ends up true only when this call raises a
            // message; each failing branch sets it back to true before showing its text.
            BriteRel.Validate = false;

            // CPO Self
            if (SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                // Reached when the Self CPO amount parses above zero while the date text is blank
                // after trimming. For example, amount "5,000" with an empty date fails; "0", a
                // negative amount or text that cannot be parsed counts as 0 or less and passes.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                // Marks the form as failing validation; only the last line of the method clears
                // this flag.
                ValidateAll = true;
                // The target panel is made visible only after PanelVisibleFalse and the pnl_Link
                // change, so those calls cannot leave it hidden.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                // Places the panel 18 pixels from the top of its container.
                pnl_NetChargeableGain1stJan.Top = 18;
                // pnl_Body is sized to the panel's right edge plus 2 pixels; for example, Left 5
                // and Width 700 give a body width of 707.
                pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                // Height follows the same rule from the panel's bottom edge: Top 18 with Height
                // 400 gives 420.
                pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
                // Focus goes to the amount rather than the missing date, so the user lands on the
                // value that triggered the check.
                txt_chargeacpoself_cy.Focus();
                return;
            }

            // CPO Spouse
            if (SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length <= 0)
            {
                // Same rule as the Self check, applied to the spouse amount and date on the same
                // January panel; the layout steps match too.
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

            // CPO Oct Self
            if (SetDoubleValue(txt_chargebcpoself_cy.Text.Trim()) > 0 && dt_chargebcpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                // October-panel version of the Self CPO check. Its message text is the same as the
                // January one, so only the panel shown, pnl_NetChargeableGain1stOct, tells the two
                // cases apart.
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

            // CPO Oct Spouse
            if (SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim()) > 0 && dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length <= 0)
            {
                // Spouse version of the October CPO check; it shares its message with the January
                // spouse check.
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

            // S 604A relief Self
            if (SetDoubleValue(txt_gainrelievedunders604a_cy.Text.Trim()) > SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim()))
            {
                // Fails only when the S 604A relief parses strictly greater than chargeable gains;
                // equal values pass. For example, relief "1,500" against gains "1,000" fails,
                // while both blank give 0 > 0 and pass.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Self - Amount of gain relieved under S 604A cannot be greater than Chargeable gains\nin the year before S 604A relief");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_ConnectedPerson.Visible = true;
                pnl_ConnectedPerson.Top = 18;
                pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left + 2;
                pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height + 2;
                // Focus goes to the chargeable gains field, not the relief field, even though
                // either value may be the one to change.
                txt_chargeablegainsyear_cy.Focus();
                return;
            }

            // S 604A relief Spouse
            if (SetDoubleValue(txt_gainrelievedunders604aspouse_cy.Text.Trim()) > SetDoubleValue(txt_chargeablegainsyearspouse_cy.Text.Trim()))
            {
                // Spouse version of the S 604A comparison, shown on the same pnl_ConnectedPerson
                // panel.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Spouse - Amount of gain relieved under S 604A cannot be greater than Chargeable gains\nin the year before S 604A relief");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_ConnectedPerson.Visible = true;
                pnl_ConnectedPerson.Top = 18;
                pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left + 2;
                pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height + 2;
                txt_chargeablegainsyearspouse_cy.Focus();
                return;
            }

            // Reached only when none of the six checks returned early, so this is the one place
            // the failure flag is cleared.
            ValidateAll = false;
        }

        /// <summary>
        /// Takes the string form of any value and removes its commas before converting, so
        /// "1,234.5" gives 1234.5; Convert parses with the current culture. Any exception, such as
        /// from blank or non-numeric text, is swallowed and 0 is returned, which is why the checks
        /// above treat unparseable input as zero.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double value = 0;
            try { value = Convert.ToDouble(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return value;
        }

        /// <summary>
        /// Falls back to year 1, January 1 (the same as DateTime.MinValue) when the conversion
        /// throws, so callers can compare against that value to spot a missing date. Unlike the
        /// numeric helpers it does not strip commas.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime value = new DateTime(1, 1, 1);
            try { value = Convert.ToDateTime(Val); }
            catch { }
            return value;
        }
        /// <summary>
        /// Integer form of the parse: commas are removed and the rest must be a whole number. A
        /// decimal such as "12.50" fails Int32 parsing and returns 0, as does any value outside the
        /// Int32 range.
        /// </summary>
        private int SetValue(object Val)
        {
            int value = 0;
            try { value = Convert.ToInt32(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return value;
        }


        /// <summary>
        /// Tests the sender's Name, so one handler can serve several TextEdit fields and refresh
        /// the total only for the consideration fields.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            // The cast throws InvalidCastException if the handler is attached to a control that is
            // not a TextEdit.
            txt = (TextEdit)sender;
            // Text is assigned to itself and the whole entry is selected; the value does not
            // change here.
            txt.Text = txt.Text;
            txt.SelectAll();

            // Only the eleven consideration fields summed in calculatetotalconsid trigger a
            // recalculation; any other sender just has its text selected.
            if (txt.Name == "txt_venturefuncapaggconsid_cy" || txt.Name == "txt_sharesquotedaggconsid_cy" || txt.Name == "txt_sharesunquotedaggconsid_cy" ||
                txt.Name == "txt_agriaggconsid_cy" || txt.Name == "txt_devaggconsid_cy" || txt.Name == "txt_foreignlifeaggconsid_cy" ||
                txt.Name == "txt_offshorefundshighrtaggconsid_cy" || txt.Name == "txt_commercialaggconsid_cy" || txt.Name == "txt_residentialaggconsid_cy" ||
                txt.Name == "txt_sharesexchangedaggconsid_cy" || txt.Name == "txt_otherassetsaggconsid_cy")
            {
                calculatetotalconsid();
            }
        }
        /// <summary>
        /// Sums the eleven consideration fields, keeping any decimal part. For example, "1,200" and
        /// "300" give 1500. Blank fields add 0. The result is written without
        /// thousands separators.
        /// </summary>
        private void calculatetotalconsid()
        {
            // Each field is trimmed and parsed on its own, so one unparseable entry adds 0 instead
            // of stopping the sum. double.ToString writes the result in the current culture's
            // general format, so 1500.5 becomes "1500.5".
            txt_totalconsid_cy.Text = (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_agriaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_devaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim())).ToString();
        }

        /// <summary>
        /// Stops spouse net loss and chargeable gain from both being positive when the gain field
        /// is left; if they are, the gain is reset to "0" and focus returns to it.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // Both values go through SetValue, which accepts whole numbers only. Loss "200" with
            // gain "50" triggers the reset, while a gain of "50.5" parses as 0 and passes.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }

        /// <summary>
        /// Applies the same rule when the loss field is left. The first block still clears the gain
        /// rather than the loss, so the loss just typed is kept.
        /// </summary>
        private void txt_lossspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
            // Runs after the block above. If both values are still positive it clears the loss
            // field instead and moves focus there.
            if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0 && SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossspouse_cy.Text = "0";
                txt_lossspouse_cy.Focus();
            }
        }

        /// <summary>
        /// Sets boolChange to true each time the field is left, without checking whether the text
        /// changed.
        /// </summary>
        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit text = new TextEdit();
            text = (TextEdit)sender;
            text.Text = text.Text;
            boolChange = true;

        }

        /// <summary>
        /// Marking the spin event as handled stops the editor from applying its own step, so the up
        /// and down keys or the mouse wheel do not alter the amount.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Disables the spouse inputs across the form's sections: consideration and gain rates,
        /// CPO, S 604A and S 604B land relief, connected person, loss carried forward and deferred
        /// gain fields. Only Enabled changes; values already entered stay in place.
        /// </summary>
        void SpouseDisabled()
        {
            txt_amountconsiderationspouse_cy.Enabled = false;
            txt_chargeablegainspouse_cy.Enabled = false;
            txt_chargegainahighrtspouse_cy.Enabled = false;
            txt_chargegainalowrtspouse_cy.Enabled = false;
            txt_chargegainbhighrtspouse_cy.Enabled = false;
            txt_chargegainblowrtspouse_cy.Enabled = false;
            chk_disposalconnectpartiesspouse.Enabled = false;
            chk_s5994adispouse.Enabled = false;
            txt_s5994adiamountspouse.Enabled = false;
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
            dt_retirementrelieffamilydatespouse_cy.Enabled = false;
            dt_retirementreliefotheramountdatespouse_cy.Enabled = false;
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
            txt_connectedpersontaxreferencespouse_cy.Enabled = false; txt_connectedpersonlossspouse_cy.Enabled = false;
            cmb_yearOfClaimSpouse_cy.Enabled = false;
            txt_considerationPaidWhenAcquiredSpouse_cy.Enabled = false;
            txt_considerationOnSaleSpouse_cy.Enabled = false;
            txt_considerationOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsSaleQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Enabled = false;
            txt_gainrelievedunders604aspouse_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Enabled = false;
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Enabled = false;
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Enabled = false;
            txt_gainRelievedUnders604bSpouse_cy.Enabled = false;
            txt_chargeableGainNetOfS604bReliefSpouse_cy.Enabled = false;
            rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Enabled = false;
            rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Enabled = false;
            txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Enabled = false;
            txt_chargegainaentrepreviousspouse_cy.Enabled = false;
            txt_curlossprioryearcarriedfwspouse_cy.Enabled = false; txt_unusedlossprioryearcarriedfwspouse_cy.Enabled = false;
            txt_defcgamountspouse_cy.Enabled = false;
            dt_defcgdatespouse_cy.Enabled = false;
            medit_defcgdescspouse_cy.Enabled = false;
        }

        /// <summary>
        /// Re-enables the spouse inputs. It also enables a group of Self gain, loss, exemption and
        /// loss-carried-forward fields, so calling it makes those editable whatever state they were
        /// in before.
        /// </summary>
        void SpouseEnabled()
        {
            txt_amountconsiderationspouse_cy.Enabled = true;
            txt_chargeablegainspouse_cy.Enabled = true;
            txt_chargegainahighrtspouse_cy.Enabled = true;
            txt_chargegainalowrtspouse_cy.Enabled = true;
            txt_chargegainbhighrtspouse_cy.Enabled = true;
            txt_chargegainblowrtspouse_cy.Enabled = true;
            chk_disposalconnectpartiesspouse.Enabled = true;
            chk_s5994adispouse.Enabled = true;
            txt_s5994adiamountspouse.Enabled = true;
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
            dt_retirementrelieffamilydatespouse_cy.Enabled = true;
            dt_retirementreliefotheramountdatespouse_cy.Enabled = true;
            txt_retirementreliefotheramountspouse_cy.Enabled = true;
            txt_chargeadisposalbusinessassetspouse_cy.Enabled = true;
            txt_chargebdisposalbusinessassetspouse_cy.Enabled = true;
            // From here to the blank line the fields are Self inputs, not spouse ones.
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
            chk_eleccgtspouse.Enabled = true;
            txt_chargeablegainsyearspouse_cy.Enabled = true;
            txt_lossesinyearspouse_cy.Enabled = true;
            txt_connectedpersonnamespouse_cy.Enabled = true;
            txt_connectedpersontaxreferencespouse_cy.Enabled = true; txt_connectedpersonlossspouse_cy.Enabled = true;
            cmb_yearOfClaimSpouse_cy.Enabled = true;
            txt_considerationPaidWhenAcquiredSpouse_cy.Enabled = true;
            txt_considerationOnSaleSpouse_cy.Enabled = true;
            txt_considerationOtherQualifyingLandSpouse_cy.Enabled = true;
            txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Enabled = true;
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Enabled = true;
            txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Enabled = true;
            txt_incidentalCostsSaleQualifyingLandSpouse_cy.Enabled = true;
            txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Enabled = true;
            txt_gainrelievedunders604aspouse_cy.Enabled = true;
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Enabled = true;
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Enabled = true;
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Enabled = true;
            txt_gainRelievedUnders604bSpouse_cy.Enabled = true;
            txt_chargeableGainNetOfS604bReliefSpouse_cy.Enabled = true;
            rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Enabled = true;
            rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Enabled = true;
            txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Enabled = true;
            txt_chargegainaentrepreviousspouse_cy.Enabled = true;
            txt_curlossprioryearcarriedfwspouse_cy.Enabled = true; txt_unusedlossprioryearcarriedfwspouse_cy.Enabled = true;
            txt_defcgamountspouse_cy.Enabled = true;
            dt_defcgdatespouse_cy.Enabled = true;
            medit_defcgdescspouse_cy.Enabled = true;
        }

        /// <summary>
        /// Makes a fixed set of panels and two labels visible. No control is enabled, moved or
        /// resized, and nothing in this method hides them again.
        /// </summary>
        void EnabledLastYearDetails()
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
            panel93.Visible = true;
            panel91.Visible = true;
            panel39.Visible = true;
            panel37.Visible = true;
            panel45.Visible = true;
            panel43.Visible = true;
            panel51.Visible = true;
            panel49.Visible = true;
        }
    }
}
