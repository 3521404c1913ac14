/*
 * Parses numbers from the form's editors, checks compulsory-purchase and S 604A entries, and shows
 * each section's panel of the capital gains form. SetValue and SetDoubleValue turn editor text
 * into numbers and return 0 when the text does not parse, so blank or bad input reads as empty
 * throughout. Leave handlers keep the consideration total current and stop a spouse loss and gain
 * from both being filled. Two pairs of switches show or hide the prior-year columns and enable or
 * disable the spouse inputs. The CheckStatus methods place filled markers, and NextInvoke,
 * BackInvoke and the linkLabel handlers move between panels while keeping boolHome and pnl_Body's
 * size in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    // Members the 2021 pieces call and none holds, taken from the sibling years: fields as
    // frmCapitalGains2025 declares them; value helpers, field handlers and validateCPO as 2025 has
    // them; the last-year and spouse column switches and the prior-year section checks as 2018 has
    // them; the double-taxation check, the panel navigation and CallCheckStatus as 2017 has them.
    public partial class frmCapitalGains2021
    {
        /// <summary>
        /// Set from the Tag of the section link opened last.
        /// </summary>
        public int count;
        /// <summary>
        /// True while the link list is shown; NextInvoke and BackInvoke act only while it is false.
        /// </summary>
        public bool boolHome;
        int intself;

        private double SetDoubleValue(object Val)
        {
            // Commas are removed before parsing, so "1,234.5" reads as 1234.5 in a culture whose
            // decimal mark is a point. Blank, null or non-numeric text makes Convert throw, and
            // the catch leaves 0.
            double value = 0;
            try { value = Convert.ToDouble(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return value;
        }

        private int SetValue(object Val)
        {
            // Whole numbers only: "1,250" gives 1250, but "12.5" throws a FormatException and
            // "3,000,000,000" throws an OverflowException, so both return 0. Checks that use
            // SetValue therefore treat a fractional entry as empty.
            int value = 0;
            try { value = Convert.ToInt32(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return value;
        }

        public void validateCPO()
        {
            // Runs the six checks in order and stops at the first failure, so one call shows at
            // most one message. Each failure sets ValidateAll and opens the panel that holds the
            // bad field.
            BriteRel.Validate = false;

            // CPO Self
            if (SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                // A compulsory purchase amount above zero needs a disposal date. For example,
                // "1,000" with an empty date fails, while "0" or a blank amount passes whatever
                // the date.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                // PanelVisibleFalse hides every section and refreshes markers 1 to 5. The failing
                // section's panel is then shown alone at the top, with 2 pixels of margin added to
                // the body.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                pnl_NetChargeableGain1stJan.Top = 18;
                pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
                txt_chargeacpoself_cy.Focus();
                return;
            }

            // CPO Spouse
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

            // CPO Oct Self
            if (SetDoubleValue(txt_chargebcpoself_cy.Text.Trim()) > 0 && dt_chargebcpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                // The October checks open pnl_NetChargeableGain1stOct but show the same message
                // text as the January checks.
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
                // Relief may equal the chargeable gain but not exceed it. For example, 5,000
                // against 4,000 fails. A blank relief reads as 0, so it still fails against a
                // negative gain such as "-100".
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Self - Amount of gain relieved under S 604A cannot be greater than Chargeable gains\nin the year before S 604A relief");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                // The connected-person panel is shown alone at Top 18 here, not stacked under the
                // relief panel as linkLabel3_Click places it.
                pnl_ConnectedPerson.Visible = true;
                pnl_ConnectedPerson.Top = 18;
                pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left + 2;
                pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height + 2;
                txt_chargeablegainsyear_cy.Focus();
                return;
            }

            // S 604A relief Spouse
            if (SetDoubleValue(txt_gainrelievedunders604aspouse_cy.Text.Trim()) > SetDoubleValue(txt_chargeablegainsyearspouse_cy.Text.Trim()))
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
                txt_chargeablegainsyearspouse_cy.Focus();
                return;
            }

            // Reached only when all six checks pass.
            ValidateAll = false;
        }

        private void txt_sharesquotedaggconsid_cy_Spin(object sender, SpinEventArgs e)
        {
            // Marking the spin handled stops the editor from changing its value through spin
            // input.
            e.Handled = true;
        }

        private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            // SelectAll leaves the whole entry selected, ready to be overwritten.
            txt.SelectAll();

            // Because the test uses the sender's Name, only these eleven consideration editors
            // refresh the total; any other editor sent here only has its text selected.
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
        /// "300" give 1500. Blank fields add 0. The result is written without thousands separators.
        /// </summary>
        private void calculatetotalconsid()
        {
            txt_totalconsid_cy.Text = (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_agriaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_devaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim())
                + SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim())).ToString();
        }

        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit text = new TextEdit();
            text = (TextEdit)sender;
            text.Text = text.Text;
            // Records that a value on the form has changed.
            boolChange = true;

        }

        private void txt_lossspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // If both spouse loss and spouse gain read above zero, the gain is reset to 0 and
            // focused. For example, loss 500 and gain 300 leave loss 500 and gain 0.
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

        private void txt_gainspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();
            // Leaving the gain field applies the same rule, and it is again the gain that is
            // cleared and focused, keeping the loss.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }

        private void EnabledLastYearDetails()
        {
            // Shows fifteen prior-year controls. It sets no locations and does not touch panel16,
            // panel20, panel22, panel24, label133 or label139, which DisabledLastYearDetails also
            // hides.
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
        }

        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            label125.Visible = false;
            label123.Visible = false;
            // Hides the prior-year columns and moves the current-year controls into the space they
            // leave, mostly to fixed points.
            panel2.Location = new System.Drawing.Point(195, 106);
            panel4.Location = new System.Drawing.Point(338, 107);
            panel6.Location = new System.Drawing.Point(624, 49);
            // label126 and label124 take the places of the labels just hidden.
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
            // panel92 and panel90 move onto the spots of the two panels hidden above.
            panel92.Location = new System.Drawing.Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new System.Drawing.Point(panel91.Location.X, panel91.Location.Y);
            // These two moves are relative to the current position, so each call shifts label304
            // left by 50 and label299 left by 20 again.
            label304.Location = new System.Drawing.Point(label304.Location.X - 50, label304.Location.Y);
            label299.Location = new System.Drawing.Point(label299.Location.X - 20, label299.Location.Y);
            panel39.Visible = false;
            panel37.Visible = false;
            panel45.Visible = false;
            panel43.Visible = false;
            // panel38 and panel36 move onto the positions of the hidden panel39 and panel37.
            panel38.Location = new System.Drawing.Point(panel39.Location.X, panel39.Location.Y);
            panel36.Location = new System.Drawing.Point(panel37.Location.X, panel37.Location.Y);
            panel44.Location = new System.Drawing.Point(350, 384);
            panel42.Location = new System.Drawing.Point(620, 384);
            panel41.Location = new System.Drawing.Point(330, 403);
            panel40.Location = new System.Drawing.Point(600, 403);
        }

        private void SpouseDisabled()
        {
            // Disables each spouse input in every section, including the double-taxation, S 604A,
            // S 604B and connected-person fields, so no spouse value can be entered.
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
        }

        private void SpouseEnabled()
        {
            // Enables the spouse inputs. The only ones it leaves out are txt_countryspouse_cy,
            // txt_amountofgainspouse_cy and txt_amountforeigntaxreliefspouse_cy, which
            // SpouseDisabled disables.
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

            // This block also enables eight self fields, which SpouseDisabled does not touch.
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

        private void CheckStatus6()
        {

            // A field counts only when SetValue reads it above zero, so a country entered as text,
            // or an amount such as "12.5", does not mark section 6.
            if (SetValue(txt_countryself_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_countryspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainspouse_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim()) > 0)
            {
                pic6.Visible = true;
                // Hides the prior-year marker so the current-year one shows in its place.
                this.pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }

        private void CheckStatus22()
        {
            // Returns early when the current-year marker is visible or every prior-year field is
            // empty. Name and reference fields count only when longer than one character, so "A"
            // is treated as empty. Numbers count when SetValue reads them above zero. Otherwise
            // pic22 takes pic2's position.
            if (this.pic2.Visible || this.txt_connectedpersonname_ly.Text.Trim().Length <= 1 && this.txt_connectedpersonnamespouse_ly.Text.Trim().Length <= 1 && this.txt_connectedpersontaxreference_ly.Text.Trim().Length <= 1 && this.txt_connectedpersontaxreferencespouse_ly.Text.Trim().Length <= 1 && SetValue(this.txt_chargeablegainsyear_ly.Text.Trim()) <= 0 && SetValue(this.txt_connectedpersonloss_ly.Text.Trim()) <= 0 && SetValue(this.txt_connectedpersonlossspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainsyearspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossesinyear_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossesinyearspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_gainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_previousgainsrolledoverself_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossself_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossforwardself_ly.Text.Trim()) <= 0 && SetValue(this.txt_exemptionself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifehighrt_ly.Text.Trim()) <= 0 && SetValue(this.txt_losscarriedforwardself_ly.Text.Trim()) <= 0 && SetValue(this.txt_gainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_previousgainsrolledoverspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossforwardspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_exemptionspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifehighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_losscarriedforwardspouse_ly.Text.Trim()) <= 0)
                return;
            this.pic22.Visible = true;
            this.pic22.Top = this.pic2.Top;
            this.pic22.Left = this.pic2.Left;
        }

        private void CheckStatus33()
        {
            // The prior-year test for section 3 looks at the five self and five spouse relief
            // fields only.
            if (this.pic3.Visible || SetValue(this.txt_residentreliefamount_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementrelieffamilyamount_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementreliefotheramount_ly.Text.Trim()) <= 0 && SetValue(this.txt_disposalsitechildself_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountconsiderationself_ly.Text.Trim()) <= 0 && SetValue(this.txt_residentreliefamountspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementrelieffamilyamountspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_retirementreliefotheramountspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_disposalsitechildspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountconsiderationspouse_ly.Text.Trim()) <= 0)
                return;
            // The prior-year marker is drawn at the position of the current-year one.
            this.pic33.Visible = true;
            this.pic33.Top = this.pic3.Top;
            this.pic33.Left = this.pic3.Left;
        }

        private void CheckStatus44()
        {
            // Twelve amounts are tested through SetValue. The two dates and two business-asset
            // fields count when they hold any text at all, and the two entrepreneur fields count
            // through SetValue.
            if (this.pic4.Visible || SetValue(this.txt_chargegainamidrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainahighrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifeaself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainalowrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeacpoself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargearezoneself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainamidrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainahighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifeaspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainalowrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeacpospouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargearezonespouse_ly.Text.Trim()) <= 0 && this.dt_chargeacpodatedisposalself_ly.Text.Trim().Length <= 0 && this.dt_chargeacpodatedisposalspouse_ly.Text.Trim().Length <= 0 && this.txt_chargeadisposalbusinessassetself_ly.Text.Trim().Length <= 0 && this.txt_chargeadisposalbusinessassetspouse_ly.Text.Trim().Length <= 0 && SetValue(this.txt_chargegainaentrepreviousself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainaentrepreviousspouse_ly.Text.Trim()) <= 0)
                return;
            // pic44 appears only when pic4 is hidden and one of these fields is filled. It takes
            // pic4's place.
            this.pic44.Visible = true;
            this.pic44.Top = this.pic4.Top;
            this.pic44.Left = this.pic4.Left;
        }

        private void CheckStatus55()
        {
            // Tests twelve amounts through SetValue and four fields by text length. Any one filled
            // field, with pic5 hidden, shows pic55 at pic5's position.
            if (this.pic5.Visible || SetValue(this.txt_chargegainbmidrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainbhighrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifebself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainblowrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebcpoself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebrezoneself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainbmidrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainbhighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifebspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainblowrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebcpospouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargebrezonespouse_ly.Text.Trim()) <= 0 && this.dt_chargebcpodatedisposalself_ly.Text.Trim().Length <= 0 && this.dt_chargebcpodatedisposalspouse_ly.Text.Trim().Length <= 0 && this.txt_chargebdisposalbusinessassetself_cy.Text.Trim().Length <= 0 && this.txt_chargebdisposalbusinessassetspouse_cy.Text.Trim().Length <= 0)
                return;
            this.pic55.Visible = true;
            this.pic55.Top = this.pic5.Top;
            this.pic55.Left = this.pic5.Left;
        }

        private void CheckStatus66()
        {
            // This test reads prior-year fields only, and it checks the country fields through
            // SetValue, so they count only when they parse to a number above zero. When pic6 is
            // visible the method returns without changing anything.
            if (this.pic6.Visible || SetValue(this.txt_countryself_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountofgainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountforeigntaxreliefself_ly.Text.Trim()) <= 0 && SetValue(this.txt_countryspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountofgainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_amountforeigntaxreliefspouse_ly.Text.Trim()) <= 0)
                return;
            // pic66 is laid over pic6's position.
            this.pic66.Visible = true;
            this.pic66.Top = this.pic6.Top;
            this.pic66.Left = this.pic6.Left;
        }

        public void CallCheckStatus()
        {
            // Each current-year check must run before its prior-year partner, which returns early
            // when the current marker is visible. The last line fits the body to the link list,
            // e.g. Top 18 and Height 200 give 226.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus11();
            CheckStatus22();
            CheckStatus33();
            CheckStatus44();
            CheckStatus55();
            CheckStatus66();
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
        }

        public bool PanelVisibleFalse()
        {
            // Hides all seven section panels and refreshes only markers 1 to 5; it always returns
            // true.
            pnl_DetailsofAssets.Visible = false;
            pnl_ClaimReliefSpouse.Visible = false;
            pnl_NetChargeableGain1stJan.Visible = false;
            pnl_NetChargeableGain1stOct.Visible = false;
            pnl_DoubleTaxation.Visible = false;
            this.pnl_DoubleTaxationBrw.Visible = false;
            pnl_ConnectedPerson.Visible = false;
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            return true;
        }

        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                int intnextid = intUtag;

                // Tags map forward: 1 opens the relief and connected-person view, 2 the January
                // section, 3 linkLabel5's and 4 linkLabel2's. Any other tag saves and goes home.
                switch (intnextid)
                {
                    case 1:
                        linkLabel3_Click(sender, e);
                        return;
                    case 2:
                        linkLabel4_Click(sender, e);
                        return;
                    case 3:
                        linkLabel5_Click(sender, e);
                        return;
                    case 4:
                        linkLabel2_Click(sender, e);
                        return;
                    default:
                        // Cleared before SaveData so only a failure during this save can keep the
                        // form on the current section.
                        ValidateAll = false;
                        SaveData();
                        if (ValidateAll)
                            return;
                        PanelVisibleFalse();
                        pnl_Link.Visible = true;
                        pnl_Body.Width = pnl_Link.Width + 2;
                        pnl_Link.Top = 18;
                        pnl_Body.Height = pnl_Link.Height + 15;
                        // After the link list is laid out, the trade details are reloaded,
                        // boolHome is set and the host buttons are disabled. CallCheckStatus then
                        // refreshes every marker and the body height.
                        LoadTradeDetails();
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        CallCheckStatus();
                        break;
                }
            }
        }

        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                int intnextid = intUtag;

                // Tags map back: 2 opens the asset details, 3 the relief view, 4 the January
                // section and 5 linkLabel5's. Any other tag goes home.
                switch (intnextid)
                {
                    case 2:
                        linkLabel1_Click(sender, e);
                        return;
                    case 3:
                        linkLabel3_Click(sender, e);
                        return;
                    case 4:
                        linkLabel4_Click(sender, e);
                        return;
                    case 5:
                        linkLabel5_Click(sender, e);
                        return;
                    default:
                        // This path does not consult ValidateAll after SaveData.
                        SaveData();
                        PanelVisibleFalse();
                        pnl_Link.Visible = true;
                        pnl_Body.Width = pnl_Link.Width + 2;
                        pnl_Link.Top = 18;
                        pnl_Body.Height = pnl_Link.Height + 15;
                        LoadTradeDetails();
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        CallCheckStatus();
                        break;
                }
            }
        }

        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // Records the tag of this link before the panels change.
            count = SetValue(linkLabel1.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DetailsofAssets.Visible = true;
            // The body width reaches the panel's right edge; its height is set after Top so it
            // ends at the panel's bottom.
            pnl_Body.Width = pnl_DetailsofAssets.Width + pnl_DetailsofAssets.Left;
            pnl_DetailsofAssets.Top = 18;
            pnl_Body.Height = pnl_DetailsofAssets.Top + pnl_DetailsofAssets.Height;
            this.txt_agricultural_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_ClaimReliefSpouse.Visible = true;
            pnl_ClaimReliefSpouse.Top = 18;
            pnl_ConnectedPerson.Visible = true;
            // The connected-person panel is placed 2 pixels under the relief panel, and the body
            // is sized to end with it.
            pnl_ConnectedPerson.Top = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height + 2;
            pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left;
            pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height;
            // A Label's ToString ends with its Text, so only a sender captioned "Claim to Reliefs"
            // or "Gains /losses /net chargeable gains" matches. Only the second caption fills and
            // saves the connected-person data.
            if (sender.ToString().EndsWith("Claim to Reliefs"))
            {
                this.txt_residentreliefamount_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Gains /losses /net chargeable gains"))
            {
                this.txt_chargeablegainsyear_cy.Focus();
                FillConnectedPerson();
                SaveConnectedPerson();
            }

            // Whichever branch ran, this call leaves focus on the self resident relief field.
            txt_residentreliefamount_cy.Focus();
            
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel4.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stJan.Visible = true;
            pnl_NetChargeableGain1stJan.Top = 18;
            pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height;
            // Only a sender whose ToString ends with the January caption moves focus to the
            // low-rate self field; other senders leave focus where it was.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2010"))
            {
                this.txt_chargegainalowrtself_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

    }
}
