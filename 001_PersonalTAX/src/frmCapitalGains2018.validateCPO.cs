/*
 * Checks capital gains entries on the form, keeps a running total of consideration amounts, and
 * switches groups of spouse and prior-year controls on or off. Every numeric check reads a
 * control's Text through SetDoubleValue or SetValue, so blank or unparseable input counts as 0
 * rather than raising an error. validateCPO and the spouse gain and loss Leave handlers report
 * failures through the shared BriteRel.Validate flag, and validateCPO also sets ValidateAll. The
 * Leave handlers react as the user tabs out of a field, while validateCPO runs the whole set of
 * checks in one call. SpouseDisabled and SpouseEnabled, and DisabledLastYearDetails and
 * EnabledLastYearDetails, are paired toggles whose effects last until the other one is called.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        #region Validation
        /// <summary>
        /// Runs the checks in order and stops at the first failure, so only one message is shown
        /// per call. On failure it sets BriteRel.Validate and ValidateAll to true, shows
        /// only the panel holding the bad field, and focuses that field. If every check passes,
        /// only ValidateAll is reset; BriteRel.Validate stays false from the first line.
        /// </summary>
        public void validateCPO()
        {
            // Cleared first so a failure flagged by an earlier call or Leave handler does not
            // carry over into this run; each failing branch below sets it again.
            BriteRel.Validate = false;

            // An amount counts only when it parses to more than 0, so a blank field, text that
            // does not parse, or a negative amount never requires a date. The date is judged only
            // by its trimmed text length, not by whether it holds a real date.
            if ((SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0) && (dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                // The target panel is made visible only after this call and after pnl_Link is
                // hidden, so the bad field's panel is the last one switched on.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                // 18 pixels from the top of its container puts the panel at a fixed spot whatever
                // its designer position was.
                pnl_NetChargeableGain1stJan.Top = 18;

                // pnl_Body is sized to the panel's right edge plus a 2-pixel margin; for example,
                // Left 10 and Width 700 give a body width of 712.
                pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                // Same margin below: Top 18 plus a panel height of 400 gives a body height of 420.
                pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;

                // Focus goes to the amount field, not the empty date field, so the user starts
                // from the value that caused the check.
                txt_chargeacpoself_cy.Focus();

            }
            else if ((SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim()) > 0) && (dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length <= 0))
            {
                // The spouse check only runs once the self check above has passed, because the
                // branches form one else-if chain.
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
            }
            else if ((SetDoubleValue(txt_chargebcpoself_cy.Text.Trim()) > 0) && (dt_chargebcpodatedisposalself_cy.Text.Trim().Length <= 0))
            {
                BriteRel.Validate = true;
                // This text is the same as the first branch's, so the message alone does not tell
                // the two disposal groups apart; only the panel shown and the focused field
                // differ.
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                // The second disposal group lives on a different panel, so the body is resized to
                // that panel instead.
                pnl_NetChargeableGain1stOct.Visible = true;
                pnl_NetChargeableGain1stOct.Top = 18;

                pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height + 2;

                txt_chargebcpoself_cy.Focus();

            }
            else if ((SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim()) > 0) && (dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length <= 0))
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
            }

            else if (SetDoubleValue(txt_gainrelievedunders604a_cy.Text.Trim()) > SetDoubleValue(txt_chargeablegainsyear_cy.Text.Trim()))
            {
                // Blank fields parse to 0 here, so any positive relief with an empty
                // chargeable-gains field fails; equal values pass because the test is strictly
                // greater than.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Self - Amount of gain relieved under S 604A cannot be greater than Chargeable gains\nin the year before S 604A relief");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_ConnectedPerson.Visible = true;
                pnl_ConnectedPerson.Top = 18;

                pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left + 2;
                pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height + 2;
                // The chargeable-gains field, not the relief field, receives focus, even though
                // either value may be the one to change.
                txt_chargeablegainsyear_cy.Focus();
            }

            else if (SetDoubleValue(txt_gainrelievedunders604aspouse_cy.Text.Trim()) > SetDoubleValue(txt_chargeablegainsyearspouse_cy.Text.Trim()))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Spouse - Amount of gain relieved under S 604A cannot be greater than Chargeable gains\nin the year before S 604A relief");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_ConnectedPerson.Visible = true;
                pnl_ConnectedPerson.Top = 18;

                pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left + 2;
                pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height + 2;
                // As with the self case, focus lands on the spouse chargeable-gains field rather
                // than the spouse relief field.
                txt_chargeablegainsyearspouse_cy.Focus();
            }

            else
            {
                // Only this branch clears ValidateAll, so it is false only after every check in
                // the chain has passed.
                ValidateAll = false;
            }
        }

        #endregion
        #region Conversions
        private double SetDoubleValue(object Val)
        {
            // 0 is the fallback for anything that fails to convert, so callers cannot tell a real
            // 0 from bad input.
            double Retval = 0;
            try
            {
                // Commas are stripped before parsing with the current culture, so "1,234.5"
                // becomes 1234.5. A null value becomes an empty string, which fails to convert and
                // yields 0 through the catch.
                Retval = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Retval;
        }

        private static DateTime SetDateTimeValue(object Val)
        {
            // The fallback is DateTime.MinValue, the first day of year 1, which callers can
            // compare against to spot a failed conversion.
            DateTime Retval = new DateTime(1, 1, 1);
            try
            {
                Retval = Convert.ToDateTime(Val);
            }
            catch { }
            return Retval;
        }

        /// <summary>
        /// Integer counterpart of SetDoubleValue, used by the spouse gain and loss handlers.
        /// </summary>
        private int SetValue(object Val)
        {
            int Retval = 0;
            try
            {
                // Convert.ToInt32 rejects text with a decimal point, so "12.5" yields 0, as does
                // any number outside the int range. A value like that is treated as empty by the
                // gain and loss checks.
                Retval = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return Retval;
        }
        #endregion Conversions


        #region Leave
        /// <summary>
        /// Can be attached to several editors; it recalculates the total only when the editor being
        /// left is one of the consideration fields named below.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
        {
            TextEdit ctr = new TextEdit();
            // The cast throws if the sender is not a TextEdit, so this handler must be wired only
            // to TextEdit controls.
            ctr = (TextEdit)sender;
            ctr.Text = ctr.Text;
            // Leaves the whole entry selected in the editor being left.
            ctr.SelectAll();
            // These are the same eleven fields that calculatetotalconsid adds up, so the total is
            // refreshed whenever any one of its inputs loses focus.
            if (ctr.Name == "txt_venturefuncapaggconsid_cy" || ctr.Name == "txt_sharesquotedaggconsid_cy" || ctr.Name == "txt_sharesunquotedaggconsid_cy" || ctr.Name == "txt_agriaggconsid_cy" ||
                ctr.Name == "txt_devaggconsid_cy" || ctr.Name == "txt_foreignlifeaggconsid_cy" || ctr.Name == "txt_offshorefundshighrtaggconsid_cy" || ctr.Name == "txt_commercialaggconsid_cy" ||
                ctr.Name == "txt_residentialaggconsid_cy" || ctr.Name == "txt_sharesexchangedaggconsid_cy" || ctr.Name == "txt_otherassetsaggconsid_cy")
            {
                calculatetotalconsid();
            }
        }

        /// <summary>
        /// Sums the eleven aggregate-consideration fields through SetDoubleValue, so any
        /// field that fails to parse adds 0. The result is written back as plain digits with no
        /// separators. For example, 1,000 plus 250 gives "1250".
        /// </summary>
        private void calculatetotalconsid()
        {
            // The sum is a double, so decimal parts are kept.
            txt_totalconsid_cy.Text = (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_agriaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_devaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim())).ToString();
        }

        /// <summary>
        /// Flags a failure in BriteRel.Validate when the spouse net loss and chargeable gain are
        /// both positive, and resolves it by resetting the gain just entered.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;

            TextEdit ctr = new TextEdit();
            ctr = (TextEdit)sender;
            ctr.Text = ctr.Text;
            ctr.SelectAll();

            // Both values go through SetValue, so a decimal entry such as "0.5" parses to 0 and
            // does not trigger the conflict.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                // The gain is reset to "0" and refocused, so the field the user just left is the
                // one that is undone.
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }

        }

        /// <summary>
        /// Runs the same conflict check when leaving the spouse loss field.
        /// </summary>
        private void txt_lossspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;

            TextEdit ctr = new TextEdit();
            ctr = (TextEdit)sender;
            ctr.Text = ctr.Text;
            ctr.SelectAll();

            // The first block resets the gain field, not the loss just typed, and moves focus to
            // the gain field.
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

        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {
            // Unlike the other Leave handlers shown, this one does not select the text; it sets
            // the shared boolChange flag every time the field is left, even if the value is
            // unchanged.
            BriteRel.Validate = false;
            TextEdit ctr = new TextEdit();
            ctr = (TextEdit)sender;
            ctr.Text = ctr.Text;
            boolChange = true;
        }

        #endregion Leave

        private void txt_sharesquotedaggconsid_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin event as handled stops the editor's own step change, so arrow keys
            // or the mouse wheel do not alter the amount.
            e.Handled = true;
        }

        private void SpouseDisabled()
        {
            // Disabling leaves each control's text in place. validateCPO reads Text without
            // checking Enabled, so amounts left in these spouse fields are still validated.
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
            // The spouse amount and date pairs that validateCPO checks are switched off together
            // here, so a disabled amount never sits beside an enabled date.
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
            cmb_yearOfClaimSpouse_cy.Enabled = false;
            txt_considerationPaidWhenAcquiredSpouse_cy.Enabled = false;
            txt_considerationOnSaleSpouse_cy.Enabled = false;
            txt_considerationOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsSaleQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Enabled = false;
            // The spouse S 604A relief is disabled along with the spouse chargeable-gains field it
            // is checked against in validateCPO.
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
        }
        /// <summary>
        /// Not the exact reverse of SpouseDisabled. Besides the spouse fields, it also turns on
        /// eight self fields (gain, rolled-over gains, loss, loss forward, exemption, chargeable
        /// gain, foreign life high rate, loss carried forward). Also,
        /// txt_foreignlifeaspouse_cy, txt_foreignlifebspouse_cy and the two connected-person
        /// foreign fields differ between the lists, so check both methods when adding a spouse
        /// field.
        /// </summary>
        private void SpouseEnabled()
        {
            // The spouse controls turned on here match the ones SpouseDisabled turns off.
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
            txt_chargeadisposalbusinessassetspouse_cy.Enabled = true;
            txt_chargebdisposalbusinessassetspouse_cy.Enabled = true;

            // SpouseDisabled never disables these self fields, so a call to SpouseDisabled
            // followed by this method leaves them enabled whatever their state was before.
            txt_gainself_cy.Enabled = true;
            txt_previousgainsrolledoverself_cy.Enabled = true;
            txt_lossself_cy.Enabled = true;
            txt_lossforwardself_cy.Enabled = true;
            txt_exemptionself_cy.Enabled = true;
            txt_chargeablegainself_cy.Enabled = true;
            txt_foreignlifehighrt_cy.Enabled = true;
            txt_losscarriedforwardself_cy.Enabled = true;

            // The second half of the spouse list continues after the self block; the order of
            // these assignments has no effect on the result.
            txt_chargegainamidrtspouse_cy.Enabled = true;
            txt_chargegainbmidrtspouse_cy.Enabled = true;
            txt_chargeacpospouse_cy.Enabled = true;
            dt_chargeacpodatedisposalspouse_cy.Enabled = true;
            txt_chargearezonespouse_cy.Enabled = true;
            txt_chargebcpospouse_cy.Enabled = true;
            dt_chargebcpodatedisposalspouse_cy.Enabled = true;
            txt_chargebrezonespouse_cy.Enabled = true;
            txt_countryspouse_cy.Enabled = true;
            txt_amountofgainspouse_cy.Enabled = true;
            txt_amountforeigntaxreliefspouse_cy.Enabled = true;
            chk_eleccgtspouse.Enabled = true;
            txt_chargeablegainsyearspouse_cy.Enabled = true;
            txt_lossesinyearspouse_cy.Enabled = true;
            txt_connectedpersonnamespouse_cy.Enabled = true;
            txt_connectedpersontaxreferencespouse_cy.Enabled = true;
            txt_connectedpersonlossspouse_cy.Enabled = true;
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
        }

        private void EnabledLastYearDetails()
        {
            // Only visibility is restored here. The locations set in DisabledLastYearDetails are
            // left as they are, so controls moved there keep their new positions after this call.
            panel1.Visible = true;
            panel3.Visible = true;
            panel5.Visible = true;
            // Labels are shown along with the panels, matching the controls hidden in
            // DisabledLastYearDetails.
            label125.Visible = true;
            label123.Visible = true;
            panel7.Visible = true;
            panel9.Visible = true;
            panel12.Visible = true;
            panel14.Visible = true;
            panel16.Visible = true;
            label133.Visible = true;
            panel20.Visible = true;
            panel22.Visible = true;
            panel24.Visible = true;
            label139.Visible = true;
            panel93.Visible = true;
            panel91.Visible = true;
            panel39.Visible = true;
            panel37.Visible = true;
            panel45.Visible = true;
            panel43.Visible = true;
        }
        private void DisabledLastYearDetails()
        {
            // Hides the prior-year panels and labels and moves the remaining controls into the
            // space they free. Most moves use fixed pixel coordinates tied to the designer layout.
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            label125.Visible = false;
            label123.Visible = false;
            // Absolute positions like this one are set the same way on every call, so repeating
            // them gives the same layout.
            panel2.Location = new System.Drawing.Point(195, 106);
            panel4.Location = new System.Drawing.Point(338, 107);
            panel6.Location = new System.Drawing.Point(624, 49);
            // A hidden control keeps its Location, so label126 can take over label125's spot after
            // label125 is hidden.
            label126.Location = label125.Location;
            label124.Location = label123.Location;
            label4.Location = new System.Drawing.Point(624, 35);
            panel7.Visible = false;
            panel9.Visible = false;
            panel11.Location = new System.Drawing.Point(627, 66);
            panel26.Location = new System.Drawing.Point(627, 65);
            panel8.Location = new System.Drawing.Point(450, 46);
            label85.Location = new System.Drawing.Point(450, 30);
            label86.Location = new System.Drawing.Point(643, 30);
            panel12.Visible = false;
            panel14.Visible = false;
            panel13.Location = new System.Drawing.Point(450, 43);
            label97.Location = new System.Drawing.Point(450, 29);
            label98.Location = new System.Drawing.Point(643, 29);
            panel16.Visible = false;
            panel17.Location = new System.Drawing.Point(450, 62);
            label133.Visible = false;
            label132.Location = new System.Drawing.Point(450, 45);
            panel20.Visible = false;
            panel22.Visible = false;
            panel24.Visible = false;
            panel23.Location = new System.Drawing.Point(355, 571);
            panel25.Location = new System.Drawing.Point(600, 571);
            label139.Visible = false;
            label60.Location = new System.Drawing.Point(450, 27);
            label55.Location = new System.Drawing.Point(643, 27);
            panel18.Location = new System.Drawing.Point(435, 67);
            panel19.Location = new System.Drawing.Point(435, 66);
            panel27.Location = new System.Drawing.Point(435, 65);
            panel28.Location = new System.Drawing.Point(334, 601);
            panel29.Location = new System.Drawing.Point(627, 66);
            panel30.Location = new System.Drawing.Point(585, 601);
            panel31.Location = new System.Drawing.Point(610, 68);
            panel93.Visible = false;
            panel91.Visible = false;
            // panel92 takes the place of panel93, which was hidden just above; reading panel93's
            // Location works because hiding a control does not move it.
            panel92.Location = new System.Drawing.Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new System.Drawing.Point(panel91.Location.X, panel91.Location.Y);
            // This move is relative, not absolute: each call shifts label304 another 50 pixels
            // left, so an X of 300 becomes 250 after one call and 200 after two.
            label304.Location = new System.Drawing.Point(label304.Location.X - 50, label304.Location.Y);
            // The same relative shift for label299, 20 pixels per call; an X of 200 becomes 180,
            // then 160.
            label299.Location = new System.Drawing.Point(label299.Location.X - 20, label299.Location.Y);
            panel39.Visible = false;
            panel37.Visible = false;
            panel45.Visible = false;
            panel43.Visible = false;
            // panel38 and panel36 take the places of the hidden panel39 and panel37, the same way
            // as the swaps above.
            panel38.Location = new System.Drawing.Point(panel39.Location.X, panel39.Location.Y);
            panel36.Location = new System.Drawing.Point(panel37.Location.X, panel37.Location.Y);
            // The remaining four panels go to fixed coordinates instead of copying the positions
            // of the hidden panels.
            panel44.Location = new System.Drawing.Point(350, 384);
            panel42.Location = new System.Drawing.Point(620, 384);
            panel41.Location = new System.Drawing.Point(330, 403);
            panel40.Location = new System.Drawing.Point(600, 403);
        }

    }
}
