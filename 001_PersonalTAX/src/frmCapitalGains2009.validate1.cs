/*
 * Checks a capital gains form's disposal rows for consistent counts, areas and consideration
 * amounts, keeps a running total of the consideration fields, stops the spouse gain and loss
 * fields from both holding positive values, and shows, hides or moves groups of controls. All
 * parsing goes through SetValue and SetDoubleValue, which turn blank or unreadable text into 0, so
 * every check treats a blank field and a zero the same way. validate1 and the spouse leave
 * handlers share the static BriteRel.Validate flag: they clear it on entry and set it just before
 * each message they show. The leave handlers correct or recompute values as focus moves, while
 * validate1 stops at the first problem and puts focus on the field to fix. CheckTheme picks one of
 * the form's theme routines from the current skin name.
 */
namespace Personal_TAX
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using System;
    using System.Windows.Forms;

    public partial class frmCapitalGains2009 : frm_Master
    {
        /// <summary>
        /// Runs a fixed series of consistency checks and returns false at the first failure, after
        /// showing a message and focusing the field to correct. The order of the checks decides
        /// which message the user sees when several rows are wrong at once. It returns true only
        /// when every row passes. Every value is read with SetValue, which parses integers, so a
        /// value such as "1500.50" reads as 0 here and counts as empty.
        /// </summary>
        private bool validate1()
        {
            // Cleared first so that, on a true return, the flag still shows that no message was
            // raised in this call.
            BriteRel.Validate = false;
            // Agricultural row: disposals, area and consideration must be all zero or all
            // non-zero. The six checks that follow cover the six mixed cases. Example: disposals
            // 2, area 3, consideration blank fails here, and focus goes to the consideration
            // field.
            if ((SetValue(this.txt_agricultural_cy.Text.ToString()) != 0) && ((SetValue(this.txt_agriculturalacreage_cy.Text.ToString()) != 0) && (SetValue(this.txt_agriaggconsid_cy.Text.ToString()) == 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                this.txt_agriaggconsid_cy.Focus();
                return false;
            }
            // Example: disposals 2, area blank, consideration 5000 reaches this check, and focus
            // goes to the area field.
            if ((SetValue(this.txt_agricultural_cy.Text.ToString()) != 0) && ((SetValue(this.txt_agriculturalacreage_cy.Text.ToString()) == 0) && (SetValue(this.txt_agriaggconsid_cy.Text.ToString()) != 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                this.txt_agriculturalacreage_cy.Focus();
                return false;
            }
            // Only the disposal count is present, so both other fields are reported in one
            // message, and focus goes to the area field first.
            if ((SetValue(this.txt_agricultural_cy.Text.ToString()) != 0) && ((SetValue(this.txt_agriculturalacreage_cy.Text.ToString()) == 0) && (SetValue(this.txt_agriaggconsid_cy.Text.ToString()) == 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                this.txt_agriculturalacreage_cy.Focus();
                return false;
            }
            // The three checks from here on cover a missing disposal count. Each of them focuses
            // the disposal field, whichever other fields are also empty.
            if ((SetValue(this.txt_agricultural_cy.Text.ToString()) == 0) && ((SetValue(this.txt_agriculturalacreage_cy.Text.ToString()) != 0) && (SetValue(this.txt_agriaggconsid_cy.Text.ToString()) != 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up");
                this.txt_agricultural_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_agricultural_cy.Text.ToString()) == 0) && ((SetValue(this.txt_agriculturalacreage_cy.Text.ToString()) == 0) && (SetValue(this.txt_agriaggconsid_cy.Text.ToString()) != 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                this.txt_agricultural_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_agricultural_cy.Text.ToString()) == 0) && ((SetValue(this.txt_agriculturalacreage_cy.Text.ToString()) != 0) && (SetValue(this.txt_agriaggconsid_cy.Text.ToString()) == 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                this.txt_agricultural_cy.Focus();
                return false;
            }
            // Development land row. It uses the same six-case rule and focus choices as the
            // agricultural row, applied to its own three fields.
            if ((SetValue(this.txt_developmentland_cy.Text.ToString()) != 0) && ((SetValue(this.txt_developmentlandacreage_cy.Text.ToString()) != 0) && (SetValue(this.txt_devaggconsid_cy.Text.ToString()) == 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for development land’ must be filled up");
                this.txt_devaggconsid_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_developmentland_cy.Text.ToString()) != 0) && ((SetValue(this.txt_developmentlandacreage_cy.Text.ToString()) == 0) && (SetValue(this.txt_devaggconsid_cy.Text.ToString()) != 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Areas In Hectares For Development Land field must have value");
                this.txt_developmentlandacreage_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_developmentland_cy.Text.ToString()) != 0) && ((SetValue(this.txt_developmentlandacreage_cy.Text.ToString()) == 0) && (SetValue(this.txt_devaggconsid_cy.Text.ToString()) == 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration and Aggregate areas in Hectares for development land’ must be filled up");
                this.txt_developmentlandacreage_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_developmentland_cy.Text.ToString()) == 0) && ((SetValue(this.txt_developmentlandacreage_cy.Text.ToString()) != 0) && (SetValue(this.txt_devaggconsid_cy.Text.ToString()) != 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("“No. of Disposals for development land’ must be filled up");
                this.txt_developmentland_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_developmentland_cy.Text.ToString()) == 0) && ((SetValue(this.txt_developmentlandacreage_cy.Text.ToString()) == 0) && (SetValue(this.txt_devaggconsid_cy.Text.ToString()) != 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals and Aggregate areas in Hectares for development land’ must be filled up");
                this.txt_developmentland_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_developmentland_cy.Text.ToString()) == 0) && ((SetValue(this.txt_developmentlandacreage_cy.Text.ToString()) != 0) && (SetValue(this.txt_devaggconsid_cy.Text.ToString()) == 0)))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for development land’ must be filled up");
                this.txt_developmentland_cy.Focus();
                return false;
            }
            // The remaining rows have no area field. Count and consideration must be both zero or
            // both non-zero, and each row gets two checks. Example: foreign life disposals 1 with
            // consideration blank fails here.
            if ((SetValue(this.txt_foreignlife_cy.Text.ToString()) != 0) && (SetValue(this.txt_foreignlifeaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Foreign Life Policies’ must be filled up");
                this.txt_foreignlifeaggconsid_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_foreignlife_cy.Text.ToString()) == 0) && (SetValue(this.txt_foreignlifeaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Foreign Life Policies’ must be filled up");
                this.txt_foreignlife_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_offshorefundshighrt_cy.Text.ToString()) != 0) && (SetValue(this.txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Offshore Funds’ must be filled up");
                this.txt_offshorefundshighrtaggconsid_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_offshorefundshighrt_cy.Text.ToString()) == 0) && (SetValue(this.txt_offshorefundshighrtaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Offshore Funds field must have value");
                this.txt_offshorefundshighrt_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_commercial_cy.Text.ToString()) != 0) && (SetValue(this.txt_commercialaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Commercial Premises field must have value");
                this.txt_commercialaggconsid_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_commercial_cy.Text.ToString()) == 0) && (SetValue(this.txt_commercialaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Commercial Premises field must have value");
                this.txt_commercial_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_residential_cy.Text.ToString()) != 0) && (SetValue(this.txt_residentialaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Residential Premises field must have value");
                this.txt_residentialaggconsid_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_residential_cy.Text.ToString()) == 0) && (SetValue(this.txt_residentialaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Residential Premises field must have value");
                this.txt_residential_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_sharesexchanged_cy.Text.ToString()) != 0) && (SetValue(this.txt_sharesexchangedaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Shares Or Securities exchanged field must have value");
                this.txt_sharesexchangedaggconsid_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_sharesexchanged_cy.Text.ToString()) == 0) && (SetValue(this.txt_sharesexchangedaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Shares Or Securities exchanged field must have value");
                this.txt_sharesexchanged_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_otherassets_cy.Text.ToString()) != 0) && (SetValue(this.txt_otherassetsaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Other Assets field must have value");
                this.txt_otherassetsaggconsid_cy.Focus();
                return false;
            }
            if ((SetValue(this.txt_otherassets_cy.Text.ToString()) == 0) && (SetValue(this.txt_otherassetsaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Other Assets field must have value");
                this.txt_otherassets_cy.Focus();
                return false;
            }
            // Reached only when no check above returned, so the flag is still false.
            return true;
        }

        /// <summary>
        /// Parses a possibly comma-grouped number as a double and returns 0.0 when the text can't
        /// be parsed. Example: "1,234.5" becomes "1234.5" and then 1234.5, while "abc" or an empty
        /// field gives 0. Convert.ToString turns null into an empty string, which also falls to 0.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double num = 0.0;
            try
            {
                // Commas are stripped before parsing, so "12,34" is read as 1234 and not as a
                // decimal.
                num = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
                return num;
            }
            catch
            {
                return num;
            }
        }

        /// <summary>
        /// Converts a value to a DateTime and returns 1 January of year 1 if the conversion throws.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime time2;
            DateTime time = new DateTime(1, 1, 1);
            try
            {
                time2 = Convert.ToDateTime(Val);
            }
            catch
            {
                time2 = time;
            }
            return time2;
        }

        /// <summary>
        /// Integer counterpart of SetDoubleValue. Commas are stripped and then Convert.ToInt32 is
        /// called, so "2,000" gives 2000, while "2.5", "abc" or blank all give 0. Any value beyond
        /// the Int32 range also gives 0, because the overflow is caught.
        /// </summary>
        private int SetValue(object Val)
        {
            int num = 0;
            try
            {
                num = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
                return num;
            }
            catch
            {
                return num;
            }
        }

        /// <summary>
        /// Shared leave handler. It checks the sender's Name instead of assuming which box it
        /// belongs to, so only the aggregate-consideration boxes trigger a recalculation of the
        /// total.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
        {
            TextEdit edit = new TextEdit();
            edit = (TextEdit) sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            // These eleven names must match the eleven fields summed in calculatetotalconsid. A
            // new consideration box has to be added in both places, or its edits won't refresh the
            // total.
            if ((edit.Name == "txt_venturefuncapaggconsid_cy") || (edit.Name == "txt_sharesquotedaggconsid_cy") || (edit.Name == "txt_sharesunquotedaggconsid_cy") || (edit.Name == "txt_agriaggconsid_cy") || (edit.Name == "txt_devaggconsid_cy") || (edit.Name == "txt_foreignlifeaggconsid_cy") || (edit.Name == "txt_offshorefundshighrtaggconsid_cy") || (edit.Name == "txt_commercialaggconsid_cy") || (edit.Name == "txt_residentialaggconsid_cy") || (edit.Name == "txt_sharesexchangedaggconsid_cy") || (edit.Name == "txt_otherassetsaggconsid_cy"))
            {
                this.calculatetotalconsid();
            }
        }

        /// <summary>
        /// Adds up the eleven aggregate-consideration fields and writes the result
        /// to the total field. A blank or unparseable field adds 0. For example, "1,000" and
        /// "2,500" with all other fields blank gives "3500", written without a separator.
        /// </summary>
        private void calculatetotalconsid()
        {
            this.txt_totalconsid_cy.Text = ((((((((((SetDoubleValue(this.txt_sharesquotedaggconsid_cy.Text.Trim()) + SetDoubleValue(this.txt_sharesunquotedaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_agriaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_devaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_foreignlifeaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_offshorefundshighrtaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_commercialaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_residentialaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_sharesexchangedaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_otherassetsaggconsid_cy.Text.Trim())) + SetDoubleValue(this.txt_venturefuncapaggconsid_cy.Text.Trim())).ToString();
        }

        /// <summary>
        /// When focus leaves the spouse gain box and both gain and loss parse as positive, the gain
        /// is reset to "0" and focus goes back to it. A negative or unparseable value in either
        /// field skips the check.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            new TextEdit();
            TextEdit edit = (TextEdit) sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            // Only strictly positive values count as filled, so zero or negative entries in both
            // fields are allowed through.
            if ((SetValue(this.txt_lossspouse_cy.Text.ToString()) > 0) && (SetValue(this.txt_gainspouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_gainspouse_cy.Text = "0";
                this.txt_gainspouse_cy.Focus();
            }
        }

        /// <summary>
        /// Applies the same gain-versus-loss rule as the gain handler, keeping the loss and zeroing
        /// the gain. It then asks the user to confirm before a cleared or non-positive loss wipes
        /// the carried-forward amount.
        /// </summary>
        private void txt_lossspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            new TextEdit();
            TextEdit edit = (TextEdit) sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            // As in the gain handler, the gain is the field that gets cleared, even though the
            // user has just left the loss field.
            if ((SetValue(this.txt_lossspouse_cy.Text.ToString()) > 0) && (SetValue(this.txt_gainspouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_gainspouse_cy.Text = "0";
                this.txt_gainspouse_cy.Focus();
            }
            if ((SetValue(this.txt_gainspouse_cy.Text.ToString()) > 0) && (SetValue(this.txt_lossspouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_lossspouse_cy.Text = "0";
                this.txt_lossspouse_cy.Focus();
            }
            // Runs whenever the loss is blank, zero or negative while a carried-forward amount is
            // present. A blank loss parses as 0, so clearing the loss field leads to the prompt.
            if ((SetValue(this.txt_lossspouse_cy.Text.ToString()) <= 0) && (SetValue(this.txt_losscarriedforwardspouse_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                // OK zeroes the carried-forward value. Cancel puts intspouse back into the loss
                // field and returns focus there, so no loss is dropped silently.
                if (DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel))
                {
                    this.txt_losscarriedforwardspouse_cy.Text = "";
                    this.txt_losscarriedforwardspouse_cy.Text = Convert.ToString(0);
                }
                else
                {
                    this.txt_lossspouse_cy.Text = Convert.ToString(this.intspouse);
                    this.txt_lossspouse_cy.Focus();
                }
            }
            // Cleared on every exit from this handler, whichever branch ran.
            this.lossspouseCaptured = false;
        }

        /// <summary>
        /// Marks the form through boolChange each time focus leaves the spouse carried-forward box,
        /// whether or not its text changed.
        /// </summary>
        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            new TextEdit();
            Control control = (TextEdit) sender;
            control.Text = control.Text;
            this.boolChange = true;
        }

        /// <summary>
        /// Marks every spin request as handled, so the spin buttons, arrow keys or mouse wheel
        /// can't step the value. Amounts in the boxes wired to this handler can only change by
        /// typing.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Disables the spouse input controls. It touches only spouse controls, so the taxpayer's
        /// own fields keep their current state.
        /// </summary>
        private void SpouseDisabled()
        {
            this.txt_amountconsiderationspouse_cy.Enabled = false;
            this.txt_chargeablegainspouse_cy.Enabled = false;
            this.txt_chargegainahighrtspouse_cy.Enabled = false;
            this.txt_chargegainalowrtspouse_cy.Enabled = false;
            this.txt_chargegainbhighrtspouse_cy.Enabled = false;
            this.txt_chargegainblowrtspouse_cy.Enabled = false;
            this.chk_disposalconnectpartiesspouse.Enabled = false;
            this.txt_disposalsitechildspouse_cy.Enabled = false;
            this.txt_exemptionspouse_cy.Enabled = false;
            this.txt_foreignlifeaspouse_cy.Enabled = false;
            this.txt_foreignlifebspouse_cy.Enabled = false;
            this.txt_foreignlifehighrtspouse_cy.Enabled = false;
            this.txt_gainspouse_cy.Enabled = false;
            this.txt_losscarriedforwardspouse_cy.Enabled = false;
            this.txt_lossforwardspouse_cy.Enabled = false;
            this.txt_lossspouse_cy.Enabled = false;
            this.chk_mktacqspouse.Enabled = false;
            this.chk_orgacqspouse.Enabled = false;
            this.medit_otherspecifyspouse_cy.Enabled = false;
            this.txt_previousgainsrolledoverspouse_cy.Enabled = false;
            this.txt_residentreliefamountspouse_cy.Enabled = false;
            this.txt_retirementrelieffamilyamountspouse_cy.Enabled = false;
            this.txt_retirementreliefotheramountspouse_cy.Enabled = false;
            this.txt_chargegainamid22rtspouse_cy.Enabled = false;
            this.txt_chargegainamidrtspouse_cy.Enabled = false;
            this.txt_chargegainbmidrtspouse_cy.Enabled = false;
        }

        /// <summary>
        /// Enables the spouse controls and also enables the taxpayer's own gain, loss, exemption
        /// and carried-forward fields, which SpouseDisabled doesn't touch. Calling this therefore
        /// leaves those self fields enabled even if other code had disabled them.
        /// </summary>
        private void SpouseEnabled()
        {
            this.txt_amountconsiderationspouse_cy.Enabled = true;
            this.txt_chargeablegainspouse_cy.Enabled = true;
            this.txt_chargegainahighrtspouse_cy.Enabled = true;
            this.txt_chargegainalowrtspouse_cy.Enabled = true;
            this.txt_chargegainbhighrtspouse_cy.Enabled = true;
            this.txt_chargegainblowrtspouse_cy.Enabled = true;
            this.chk_disposalconnectpartiesspouse.Enabled = true;
            this.txt_disposalsitechildspouse_cy.Enabled = true;
            this.txt_exemptionspouse_cy.Enabled = true;
            this.txt_foreignlifeaspouse_cy.Enabled = true;
            this.txt_foreignlifebspouse_cy.Enabled = true;
            this.txt_foreignlifehighrtspouse_cy.Enabled = true;
            this.txt_gainspouse_cy.Enabled = true;
            this.txt_losscarriedforwardspouse_cy.Enabled = true;
            this.txt_lossforwardspouse_cy.Enabled = true;
            this.txt_lossspouse_cy.Enabled = true;
            this.chk_mktacqspouse.Enabled = true;
            this.chk_orgacqspouse.Enabled = true;
            this.medit_otherspecifyspouse_cy.Enabled = true;
            this.txt_previousgainsrolledoverspouse_cy.Enabled = true;
            this.txt_residentreliefamountspouse_cy.Enabled = true;
            this.txt_retirementrelieffamilyamountspouse_cy.Enabled = true;
            this.txt_retirementreliefotheramountspouse_cy.Enabled = true;
            // The fields from here up to the last three spouse lines belong to the taxpayer and
            // have no matching line in SpouseDisabled.
            this.txt_gainself_cy.Enabled = true;
            this.txt_previousgainsrolledoverself_cy.Enabled = true;
            this.txt_lossself_cy.Enabled = true;
            this.txt_lossforwardself_cy.Enabled = true;
            this.txt_exemptionself_cy.Enabled = true;
            this.txt_chargeablegainself_cy.Enabled = true;
            this.txt_foreignlifehighrt_cy.Enabled = true;
            this.txt_losscarriedforwardself_cy.Enabled = true;
            this.txt_chargegainamid22rtspouse_cy.Enabled = true;
            this.txt_chargegainamidrtspouse_cy.Enabled = true;
            this.txt_chargegainbmidrtspouse_cy.Enabled = true;
        }

        /// <summary>
        /// Makes the first group of panels and labels visible again. It doesn't move back the
        /// controls that DisabledLastYearDetails relocated, and it doesn't re-show panel16,
        /// panel20, panel22, panel24, label133 or label139. A hide followed by a show therefore
        /// doesn't restore the starting layout.
        /// </summary>
        private void EnabledLastYearDetails()
        {
            this.panel1.Visible = true;
            this.panel3.Visible = true;
            this.panel5.Visible = true;
            this.label125.Visible = true;
            this.label123.Visible = true;
            this.panel7.Visible = true;
            this.panel9.Visible = true;
            this.panel12.Visible = true;
            this.panel14.Visible = true;
        }

        /// <summary>
        /// Hides several panels and labels and moves the surviving controls to fixed coordinates.
        /// The coordinates are absolute, so the result doesn't depend on where the controls were
        /// before.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            this.panel1.Visible = false;
            this.panel3.Visible = false;
            this.panel5.Visible = false;
            this.label125.Visible = false;
            this.label123.Visible = false;
            this.panel2.Location = new System.Drawing.Point(0xc3, 0x6a);
            this.panel4.Location = new System.Drawing.Point(0x152, 0x6b);
            this.panel6.Location = new System.Drawing.Point(0x270, 0x31);
            // The paired labels take over the positions of the labels just hidden. This works
            // because a hidden control keeps its Location.
            this.label126.Location = this.label125.Location;
            this.label124.Location = this.label123.Location;
            this.label4.Location = new System.Drawing.Point(0x270, 0x23);
            this.panel7.Visible = false;
            this.panel9.Visible = false;
            this.panel11.Location = new System.Drawing.Point(0x273, 0x42);
            this.panel26.Location = new System.Drawing.Point(0x273, 0x41);
            this.panel8.Location = new System.Drawing.Point(450, 0x2e);
            this.label85.Location = new System.Drawing.Point(450, 30);
            this.label86.Location = new System.Drawing.Point(0x283, 30);
            this.panel12.Visible = false;
            this.panel14.Visible = false;
            this.panel13.Location = new System.Drawing.Point(450, 0x2d);
            this.label97.Location = new System.Drawing.Point(450, 0x1d);
            this.label98.Location = new System.Drawing.Point(0x283, 0x1d);
            this.panel16.Visible = false;
            this.panel17.Location = new System.Drawing.Point(450, 0x3e);
            this.label133.Visible = false;
            this.label132.Location = new System.Drawing.Point(450, 0x2d);
            this.panel20.Visible = false;
            this.panel22.Visible = false;
            this.panel24.Visible = false;
            this.panel23.Location = new System.Drawing.Point(450, 0x13c);
            this.label139.Visible = false;
            this.label60.Location = new System.Drawing.Point(450, 0x1b);
            this.label55.Location = new System.Drawing.Point(0x283, 0x1b);
            this.panel18.Location = new System.Drawing.Point(0x1b3, 0x43);
            this.panel19.Location = new System.Drawing.Point(0x1b3, 0x42);
            this.panel27.Location = new System.Drawing.Point(0x1b3, 0x41);
            this.panel28.Location = new System.Drawing.Point(0x1b3, 320);
            this.panel29.Location = new System.Drawing.Point(0x273, 0x42);
            this.panel30.Location = new System.Drawing.Point(0x273, 320);
            this.panel31.Location = new System.Drawing.Point(610, 0x44);
        }

        /// <summary>
        /// Calls the theme routine that matches BriteRel.ThemeSkinName. The match is exact and
        /// case-sensitive, so any other name, including null, leaves the form's appearance as it
        /// is.
        /// </summary>
        private void CheckTheme()
        {
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    this.ChangeThemeAsphaltWorld();
                    break;

                case "Black":
                    this.ChangeThemeBlack();
                    break;

                case "Blue":
                    this.ChangeThemeBlue();
                    break;

                case "Caramel":
                    this.ChangeThemeCaramel();
                    break;

                case "Coffee":
                    this.ChangeThemeCoffie();
                    break;

                case "Flat":
                    this.ChangeThemeFlat();
                    break;

                case "Glass Oceans":
                    this.ChangeThemeGlassOceans();
                    break;

                case "iMaginary":
                    this.ChangeThemeiMaginary();
                    break;

                case "Lilian":
                    this.ChangeThemeLilian();
                    break;

                case "Liquid Sky":
                    this.ChangeThemeLiquidSky();
                    break;

                case "London Liquid Sky":
                    this.ChangeThemeLondonLiquidSky();
                    break;

                case "Money Twins":
                    this.ChangeThemeMoneyTwins();
                    break;

                case "Office2003":
                    this.ChangeThemeOffice2003();
                    break;

                case "Office 2007 Black":
                    this.ChangeThemeOffice2007Black();
                    break;

                case "Office 2007 Blue":
                    this.ChangeThemeOffice2007Blue();
                    break;

                case "Office 2007 Silver":
                    this.ChangeThemeOffice2007Silver();
                    break;

                case "Stardust":
                    this.ChangeThemeStardust();
                    break;

                case "Xmas 2008 Blue":
                    this.ChangeThemeXmas2008Blue();
                    break;

                case "Style3D":
                    this.ChangeThemeStyle3D();
                    break;

                case "UltraFlat":
                    this.ChangeThemeUltraFlat();
                    break;
            }
        }
    }
}
