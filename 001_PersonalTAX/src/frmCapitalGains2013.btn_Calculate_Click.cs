/*
 * Handles the capital-gains entry form's totalling and checks. The total consideration is
 * recomputed in two places: the Calculate button sums the consideration boxes as whole numbers and
 * formats the result, and leaving any consideration box sums them as doubles. validate1 and
 * validateCPO check that related inputs are filled together, show one message and move focus to
 * the first field at fault. They report the outcome through the shared BriteRel.Validate flag, and
 * validateCPO also reports through ValidateAll. The static Set*Value helpers turn box text into
 * numbers or dates and return a default instead of throwing. The remaining handlers keep the
 * spouse gain and loss from both being positive, mark loss carried forward edits, stop spin
 * changes and disable the spouse inputs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : Personal_TAX.frm_Master
    {
        #region Validate Data

        /// <summary>
        /// Only refreshes the total consideration box and runs no validation. The format string
        /// groups digits and its final 0 forces at least one digit, so 1234567 shows as "1,234,567"
        /// and a zero total shows as "0" instead of an empty string.
        /// </summary>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {

            #region Calculations
            

            // Sums the eleven consideration fields through SetValue, so blank or non-numeric entries
            // add 0. It is an int sum, so totals above about 2.1 billion overflow.
            // txt_venturefuncapaggconsid_cy is included here, as in calculatetotalconsid.
            int iOverallTotal = 0; //Overall total

            // Plain assignment starts the sum fresh, so an earlier total is never carried over.
            // Because SetValue uses Convert.ToInt32, "1,500" adds 1500, but a value with decimals
            // such as "100.50" fails to parse and adds 0. calculatetotalconsid would count that
            // same entry as 100.5.
            iOverallTotal = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_agriaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_devaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_commercialaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_residentialaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_otherassetsaggconsid_cy.Text.ToString());
            iOverallTotal += SetValue(txt_venturefuncapaggconsid_cy.Text.ToString());

            // Display Overall Totals
            txt_totalconsid_cy.Text = iOverallTotal.ToString("#,###,###,###0").ToString();

            #endregion

        }


        /// <summary>
        /// Checks each asset type in a fixed order: agricultural land, development land, foreign
        /// life policies, offshore funds, commercial, residential, exchanged shares, other assets.
        /// It stops at the first incomplete group, shows one message, focuses the field to fix and
        /// returns false. BriteRel.Validate is true only while a message was shown, and is
        /// reset to false on entry. Within one group the count, the area and the consideration must
        /// be all zero or all non-zero.
        /// </summary>
        private bool validate1()
        {
            // In this group the area is read with SetDoubleValue, so a fractional area such as 0.5
            // hectares counts as filled.
            BriteRel.Validate = false;

            //1. Agri
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                // Disposals and area are given but the consideration is 0 or blank, so focus goes
                // to the consideration box.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agriaggconsid_cy.Focus();
                return false;
            }
            // The six agricultural ifs cover every mix of the three values except all zero and all
            // non-zero. For example, 3 disposals, area 0 and consideration 50000 land here, and
            // focus goes to the area box.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }


            // Only the disposal count is set. The message names both missing fields, but focus
            // goes to the area box.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0 && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                txt_agriculturalacreage_cy.Focus();
                return false;
            }


            // From here on the count is 0 while the other values are not, so each case focuses the
            // disposal count box first.
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }


            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) == 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }


            // Only the area is set. This is the last mixed case, so past this point the
            // agricultural group is consistent.
            if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && SetDoubleValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                txt_agricultural_cy.Focus();
                return false;
            }

            //2. Dev Land
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0 && SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
            {
                // The development land group repeats the agricultural cases, but it reads the area
                // with SetValue, so an entry with a decimal point such as "2.5" reads as 0 and is
                // treated as blank.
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


            // Count missing while area and consideration are set. As in the agricultural group,
            // focus goes to the disposal count box.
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

            //3. Foreign Life
            if (SetValue(txt_foreignlife_cy.Text.ToString()) != 0 && SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0)
            {
                // Groups 3 to 8 have only a disposal count and a consideration, so two ifs per
                // group cover both mixed cases. Focus goes to whichever of the two is 0.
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

            //4. Offshore
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0 && SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0)
            {
                // Offshore funds use the same two-field rule. Whole-number parsing means a
                // consideration with decimals reads as 0 and triggers this message.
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

            //5. Commecial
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

            //6.Res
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

            //7.Exchanged
            if (SetValue(txt_sharesexchanged_cy.Text.ToString()) != 0 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0)
            {
                // Exchanged shares follow the same pair rule. A count with a stray comma, such as
                // "1,0", is stripped to 10 and counts as non-zero.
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

            //8.Other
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
            // Reaching this line means every checked group is either all zero or fully filled.
            // Quoted shares, unquoted shares and venture capital considerations are summed in the
            // totals but are not checked here.
            return true;

        }


        /// <summary>
        /// Returns nothing. Callers read BriteRel.Validate and ValidateAll instead. When an
        /// amount is present without a date, it brings the panel holding the bad field to the
        /// front, resizes pnl_Body to fit it, and returns at the first failure. ValidateAll is
        /// cleared only when all four checks pass.
        /// </summary>
        public void validateCPO()
        {
            BriteRel.Validate = false;

            // The amount must be strictly above 0 to be checked, so blank, unparsable or negative
            // amounts pass. The date counts as missing only when its text trims to empty. The
            // pairs are tried in the order self A, spouse A, self B, spouse B, and only the first
            // failure is reported.
            if (SetDoubleValue(txt_chargeacpoself_cy.Text.Trim()) > 0 && dt_chargeacpodatedisposalself_cy.Text.Trim().Length <= 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("In order to keep value in 'Disposal of land under Compulsory Purchase Order Self \n'Date Of Disposal Self' must be filled");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_NetChargeableGain1stJan.Visible = true;
                pnl_NetChargeableGain1stJan.Top = 18;
                // Fits the body to the panel plus a 2-pixel margin. For example, a panel at Left
                // 10 with Width 600 gives a body width of 612, and Top 18 with Height 300 gives a
                // body height of 320.
                pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left + 2;
                pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
                txt_chargeacpoself_cy.Focus();
                return;
            }
            // The spouse A pair follows the same path as the self pair above, but focuses the
            // spouse amount box.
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


            // The B amounts sit on the 1stOct panel, so that panel is the one brought forward. The
            // message text is the same as for the matching A field.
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


            // The spouse B check is the last one, and after it control can only reach the clearing
            // of ValidateAll.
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
            // Reached only when none of the four early returns fired.
            ValidateAll = false;

        }

        private static double SetDoubleValue(Object Val)
        {
            double dbValue = 0;
            try
            {
                dbValue = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return dbValue;
        }
        /// <summary>
        /// On any conversion failure this returns 1 January of year 1, the same value as
        /// DateTime.MinValue, so a caller cannot tell that date apart from a failed parse.
        /// </summary>
        private static DateTime SetDateTimeValue(Object Val)
        {
            DateTime dtVal = new DateTime(1, 1, 1);
            try
            {
                dtVal = Convert.ToDateTime(Val);
            }
            catch { }
            return dtVal;
        }
        /// <summary>
        /// Whole-number version of SetDoubleValue. "1,500" gives 1500, while "12.5" throws
        /// FormatException and "3000000000" throws OverflowException, and both of those return 0,
        /// as does empty text.
        /// </summary>
        private static int SetValue(Object Val)
        {
            int iValue = 0;
            try
            {
                iValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch { }
            return iValue;
        }

        /// <summary>
        /// Shared Leave handler that recalculates only when the box it came from is one of the
        /// eleven consideration boxes, matched by control name. Renaming one of those controls
        /// silently stops its recalculation. The text is selected before the total is rebuilt.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
        {
            TextEdit objTxtbox1 = new TextEdit();
            objTxtbox1 = (TextEdit)sender;
            objTxtbox1.Text = objTxtbox1.Text;
            objTxtbox1.SelectAll();
            if (objTxtbox1.Name == "txt_venturefuncapaggconsid_cy" || objTxtbox1.Name == "txt_sharesquotedaggconsid_cy" ||
                objTxtbox1.Name == "txt_sharesunquotedaggconsid_cy" ||
                objTxtbox1.Name == "txt_agriaggconsid_cy" || objTxtbox1.Name == "txt_devaggconsid_cy" ||
                objTxtbox1.Name == "txt_foreignlifeaggconsid_cy" ||
                objTxtbox1.Name == "txt_offshorefundshighrtaggconsid_cy" || objTxtbox1.Name == "txt_commercialaggconsid_cy" ||
                objTxtbox1.Name == "txt_residentialaggconsid_cy" || objTxtbox1.Name == "txt_sharesexchangedaggconsid_cy" ||
                objTxtbox1.Name == "txt_otherassetsaggconsid_cy")
            {
                calculatetotalconsid();
            }
        }

        /// <summary>
        /// The sum is done in doubles, so decimals are kept. For example, "100.50" plus "1,000"
        /// gives 1100.5 and displays as "1100.5".
        /// </summary>
        private void calculatetotalconsid()
        {
            // This total, like btn_Calculate_Click, also adds the venture capital field, but
            // writes it unformatted, so 1234567 shows as "1234567".
            txt_totalconsid_cy.Text = (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_agriaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_devaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim()) + SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim()) +
                                       SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim())).ToString();
        }
        /// <summary>
        /// Clears the shared flag on entry, so it is true afterwards only if the conflict message
        /// was shown.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, EventArgs e)
        {

            BriteRel.Validate = false;
            TextEdit objTxtbox1 = new TextEdit();
            TextEdit objTxtbox = (TextEdit)sender;
            objTxtbox.Text = objTxtbox.Text;
            objTxtbox.SelectAll();
            // When both spouse values parse above 0, the gain is reset to "0" and focus returns to
            // the gain box. A decimal entry parses as 0 here, so it never triggers the conflict.
            if (SetValue(txt_lossspouse_cy.Text.ToString()) > 0 && SetValue(txt_gainspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_gainspouse_cy.Text = "0";
                txt_gainspouse_cy.Focus();
            }
        }
        /// <summary>
        /// Uses the same rule as leaving the gain box.
        /// </summary>
        private void txt_lossspouse_cy_Leave(object sender, EventArgs e)
        {

            BriteRel.Validate = false;
            TextEdit objTxtbox1 = new TextEdit();
            TextEdit objTxtbox = (TextEdit)sender;
            objTxtbox.Text = objTxtbox.Text;
            objTxtbox.SelectAll();
            // Even when the user is leaving the loss box, a conflict clears the gain rather than
            // the loss.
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
        /// Sets boolChange on every leave of this box, whether or not its text changed.
        /// </summary>
        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {

            BriteRel.Validate = false;
            TextEdit objTxtbox1 = new TextEdit();
            TextEdit objTxtbox = (TextEdit)sender;
            objTxtbox.Text = objTxtbox.Text;
            this.boolChange = true;
        }


        /// <summary>
        /// Marking the event as handled stops the editor from applying its own increment or
        /// decrement to the value.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true; // To disable up/down arrow key effects
        }

        /// <summary>
        /// Turns off every spouse input on the form, including the checkboxes, the other-specify
        /// memo and both disposal dates. Nothing in this handler turns them back on.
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

        }
        #endregion

    }
}
