/*
 * Handlers on the capital gains form enforce entry rules between fields and keep derived totals
 * current. Leave handlers for the self and spouse net loss and chargeable gain stop both from
 * being positive at once. When a loss drops to zero or below while a carried-forward amount is
 * nonzero, the user is asked before that amount is zeroed; the KeyDown handlers capture the
 * earlier loss so Cancel can restore it. TextChanged handlers add two foreign life fields into a
 * higher-rate total, and the Calculate button and a shared Leave handler add ten aggregate
 * consideration fields into the total consideration. validate1 checks that each disposal
 * category's count, acreage and consideration agree, stopping at the first failure, and every
 * numeric read goes through SetValue or SetDoubleValue, which turn unparsable text into 0.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
    public partial class frmCapitalGains : frm_Master
    {
        #region Losses Rules

        /// <summary>
        /// Runs when the self chargeable gain loses focus. Only positive values count as filled in:
        /// a loss of 500 with a gain of 200 shows the message and resets the gain to 0, while a
        /// loss of 0, or a negative gain, passes without a message.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, EventArgs e)
        {
            // BriteRel.Validate is cleared on entry and set true only just before a message is
            // shown, so once the handler ends it tells whether this leave raised a message. The
            // other handlers here follow the same pattern.
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();

            if (SetValue(txt_lossself_cy.Text.ToString()) > 0 && SetValue(txt_gainself_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                // The gain, the field just left, is the one reset, and focus is sent back to it so
                // the user can enter the value again.
                txt_gainself_cy.Text = "0";
                txt_gainself_cy.Focus();
            }
        }
        /// <summary>
        /// Runs when the self net loss loses focus. It first settles a conflict with the gain, then
        /// checks the carried-forward amount, and finally clears lossselfCaptured so the next edit
        /// captures a fresh starting value.
        /// </summary>
        private void txt_lossself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();

            // The conflict is resolved by zeroing the loss, the field just left.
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

            // A loss of zero or below while a carried-forward amount remains asks before clearing
            // it. OK sets the carry forward to 0; Cancel restores the loss from intself, which the
            // key handler captured before the first key press of this visit.
            if ((SetValue(txt_lossself_cy.Text.ToString()) <= 0) && (SetValue(txt_losscarriedforwardself_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                if (DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel))
                {
                    txt_losscarriedforwardself_cy.Text = "";
                    txt_losscarriedforwardself_cy.Text = Convert.ToString(0);
                }
                else
                {
                    // intself is only refreshed by a key press. If the user left the field without
                    // typing on this visit, Cancel writes back the value captured on an earlier
                    // visit.
                    txt_lossself_cy.Text = Convert.ToString(intself);
                    txt_lossself_cy.Focus();
                }

            }
            // Clearing the flag lets the first KeyDown of the next visit capture the loss again.
            lossselfCaptured = false;

        }

        /// <summary>
        /// Applies the same gain-versus-loss rule to the spouse fields. Unlike
        /// txt_gainspouse_cy_Leave, it does not cast the sender or select its text; it reads only
        /// the two spouse fields.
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
        /// When both spouse values are positive, this handler zeroes the spouse loss. By contrast,
        /// the first check in txt_lossspouse_cy_Leave zeroes the spouse gain.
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
        #endregion
        #region TextChanged - Foreign Life

        /// <summary>
        /// Keeps the self higher-rate foreign life total equal to the sum of the a and b boxes. For
        /// example, a of "1,200" and b of "300" show 1500. An empty box is skipped by the length
        /// test and counts as 0, and text that does not parse also counts as 0.
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, EventArgs e)
        {
            int inta = 0;
            int intb = 0;
            // boolChange is set on every edit of these boxes, as it is in the carry-forward Leave
            // handlers.
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0)
                inta = SetValue(txt_foreignlifeaself_cy.Text.ToString());
            if (txt_foreignlifebself_cy.Text.Length > 0)
                intb = SetValue(txt_foreignlifebself_cy.Text.ToString());
            
            txt_foreignlifehighrt_cy.Text = Convert.ToString(inta + intb);
        }

        /// <summary>
        /// Repeats the sum from the a-box handler, so an edit in either box keeps the total current
        /// whichever box changed.
        /// </summary>
        private void txt_foreignlifebself_cy_TextChanged(object sender, EventArgs e)
        {
            int inta = 0;
            int intb = 0;
            boolChange = true;
            if (txt_foreignlifeaself_cy.Text.Length > 0)
                inta = SetValue(txt_foreignlifeaself_cy.Text.ToString());
            if (txt_foreignlifebself_cy.Text.Length > 0)
                intb = SetValue(txt_foreignlifebself_cy.Text.ToString());
            
            txt_foreignlifehighrt_cy.Text = Convert.ToString(inta + intb);
        }

        /// <summary>
        /// Spouse counterpart: the spouse a and b boxes are added into the spouse higher-rate
        /// total.
        /// </summary>
        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, EventArgs e)
        {
            int inta = 0;
            int intb = 0;
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
                inta = SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
                intb = SetValue(txt_foreignlifebspouse_cy.Text.ToString());

            txt_foreignlifehighrtspouse_cy.Text = Convert.ToString(inta + intb);
        }

        /// <summary>
        /// Mirrors the spouse a-box handler so that edits to the b box also refresh the spouse
        /// total.
        /// </summary>
        private void txt_foreignlifebspouse_cy_TextChanged(object sender, EventArgs e)
        {
            int inta = 0;
            int intb = 0;
            boolChange = true;
            if (txt_foreignlifeaspouse_cy.Text.Length > 0)
                inta = SetValue(txt_foreignlifeaspouse_cy.Text.ToString());
            if (txt_foreignlifebspouse_cy.Text.Length > 0)
                intb = SetValue(txt_foreignlifebspouse_cy.Text.ToString());

            txt_foreignlifehighrtspouse_cy.Text = Convert.ToString(inta + intb);
        }
        #endregion

        /// <summary>
        /// Applies no rule to the self carried-forward amount. It only clears the validation flag
        /// and sets boolChange, so a change made here is recorded.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            boolChange = true;
        }

        /// <summary>
        /// This flag is true from the first key press on the self loss until that field is left,
        /// and it limits the capture to one per visit.
        /// </summary>
        private bool lossselfCaptured = false;

        /// <summary>
        /// KeyDown fires before any key changes the text, so intself keeps the loss as it stood
        /// before the first key press since the field was last left. The Leave handler writes this
        /// value back when the user cancels.
        /// </summary>
        private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
        {
            if (!lossselfCaptured)
            {
                intself = SetValue(txt_lossself_cy.Text.ToString());
                lossselfCaptured = true;
            }
        }

        /// <summary>
        /// Spouse counterpart of lossselfCaptured. It is cleared at the end of
        /// txt_lossspouse_cy_Leave.
        /// </summary>
        private bool lossspouseCaptured = false;

        /// <summary>
        /// The spouse loss is kept in intspouse the same way, for Cancel in the spouse Leave handler.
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
        /// Adds the ten aggregate consideration fields as integers. Because SetValue rejects
        /// decimals, "1,000" plus "2,500.75" gives 1000, since the second value reads as 0.
        /// </summary>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            int inttotal = 0;
            inttotal = SetValue(txt_sharesquotedaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_sharesunquotedaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_agriaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_devaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_foreignlifeaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_commercialaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_residentialaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString());
            inttotal += SetValue(txt_otherassetsaggconsid_cy.Text.ToString());
            // The custom format groups the digits and always keeps at least one: 1234567 shows as
            // "1,234,567" under a culture with a comma group separator, and 0 shows as "0".
            txt_totalconsid_cy.Text = inttotal.ToString("#,###,###,##0").ToString();
        }

        #region validate
        /// <summary>
        /// Runs the disposal rules in a fixed order: agricultural land, development land, foreign
        /// life, offshore funds, commercial, residential, shares exchanged, then other assets. At
        /// the first broken rule it shows a message, moves focus to the field to fix and returns
        /// false. It returns true only when every rule holds.
        /// </summary>
        private bool validate1()
        {
            BriteRel.Validate = false;
            // When the agricultural disposal count is nonzero, both the acreage and the
            // consideration must be nonzero. A count of 2 with acreage 0 and consideration 0 takes
            // the last branch and asks for both values.
            if (SetValue(txt_agricultural_cy.Text.ToString()) != 0)
            {
                if (SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0)
                {
                    if (SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                        txt_agriaggconsid_cy.Focus();
                        return false;
                    }
                }
                else
                {
                    if (SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                        txt_agriculturalacreage_cy.Focus();
                        return false;
                    }
                    else
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Aggregate Consideration And Aggregate Areas In Hectares For Agricultural Land/Buildings fields must have value");
                        txt_agriculturalacreage_cy.Focus();
                        return false;
                    }
                }
            }
            else
            {
                // With a count of 0, all three fields must be 0. For example, acreage 5 with
                // consideration 300 asks for the count, acreage 0 with consideration 300 asks for
                // the count and the acreage, and acreage 5 with consideration 0 asks for the count
                // and the consideration.
                if (SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0 && (SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("‘No. of Disposals for Agricultural Land/Buildings’ must be filled up");
                    txt_agricultural_cy.Focus();
                    return false;
                }
                else if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) == 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) != 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("No. Of Disposals And Aggregate Areas In Hectares For Agricultural Land/Buildings must be filled up");
                    txt_agricultural_cy.Focus();
                    return false;
                }
                else if (SetValue(txt_agricultural_cy.Text.ToString()) == 0 && (SetValue(txt_agriculturalacreage_cy.Text.ToString()) != 0) && (SetValue(txt_agriaggconsid_cy.Text.ToString()) == 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for Agricultural Land/Buildings’ must be filled up");
                    txt_agricultural_cy.Focus();
                    return false;
                }
            }
            // Development land follows the same three-field rule as agricultural land, using its
            // own count, acreage and consideration fields.
            if (SetValue(txt_developmentland_cy.Text.ToString()) != 0)
            {
                if (SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0)
                {
                    if (SetValue(txt_devaggconsid_cy.Text.ToString()) == 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("‘Aggregate Consideration for development land’ must be filled up");
                        txt_devaggconsid_cy.Focus();
                        return false;
                    }
                }
                else
                {
                    if (SetValue(txt_devaggconsid_cy.Text.ToString()) != 0)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Aggregate Areas In Hectares For Development Land field must have value");
                        txt_developmentlandacreage_cy.Focus();
                        return false;
                    }
                    else
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("‘Aggregate Consideration and Aggregate areas in Hectares for development land’ must be filled up");
                        txt_developmentlandacreage_cy.Focus();
                        return false;
                    }
                }
            }
            else
            {
                if (SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0 && (SetValue(txt_devaggconsid_cy.Text.ToString()) != 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("“No. of Disposals for development land’ must be filled up");
                    txt_developmentland_cy.Focus();
                    return false;
                }
                else if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) == 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) != 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("‘No. of Disposals and Aggregate areas in Hectares for development land’ must be filled up");
                    txt_developmentland_cy.Focus();
                    return false;
                }
                else if (SetValue(txt_developmentland_cy.Text.ToString()) == 0 && (SetValue(txt_developmentlandacreage_cy.Text.ToString()) != 0) && (SetValue(txt_devaggconsid_cy.Text.ToString()) == 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("No. Of Disposals And ‘Aggregate Consideration for development land’ must be filled up");
                    txt_developmentland_cy.Focus();
                    return false;
                }
            }
            // From here on, each category has only a count and a consideration, and both must be 0
            // or both nonzero. For example, 3 disposals with a consideration of 0 sends focus to
            // the consideration. A consideration typed with decimals reads as 0 through SetValue.
            if (SetValue(txt_foreignlife_cy.Text.ToString()) != 0 && (SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Foreign Life Policies’ must be filled up");
                txt_foreignlifeaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_foreignlife_cy.Text.ToString()) == 0 && (SetValue(txt_foreignlifeaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘No. of Disposals for Foreign Life Policies’ must be filled up");
                txt_foreignlife_cy.Focus();
                return false;
            }
            // Offshore funds use the same two-field pairing rule.
            if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) != 0 && (SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Aggregate Consideration for Offshore Funds’ must be filled up");
                txt_offshorefundshighrtaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_offshorefundshighrt_cy.Text.ToString()) == 0 && (SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Offshore Funds field must have value");
                txt_offshorefundshighrt_cy.Focus();
                return false;
            }

            // The commercial, residential, shares exchanged and other assets pairs repeat the same
            // check, each sending focus to whichever of its two fields is 0.
            if (SetValue(txt_commercial_cy.Text.ToString()) != 0 && (SetValue(txt_commercialaggconsid_cy.Text.ToString()) == 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Aggregate Consideration For Commercial Premises field must have value");
                txt_commercialaggconsid_cy.Focus();
                return false;
            }
            else if (SetValue(txt_commercial_cy.Text.ToString()) == 0 && (SetValue(txt_commercialaggconsid_cy.Text.ToString()) != 0))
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
            else if (SetValue(txt_residential_cy.Text.ToString()) == 0 && SetValue(txt_residentialaggconsid_cy.Text.ToString()) != 0)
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
            else if (SetValue(txt_sharesexchanged_cy.Text.ToString()) == 0 && SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString()) != 0)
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
            else if (SetValue(txt_otherassets_cy.Text.ToString()) == 0 && SetValue(txt_otherassetsaggconsid_cy.Text.ToString()) != 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("No. Of Disposals For Other Assets field must have value");
                txt_otherassets_cy.Focus();
                return false;
            }
            // Reached only when no rule failed, so BriteRel.Validate stays false.
            return true;
        }
        #endregion


        /// <summary>
        /// Removes commas, then parses using the current culture. "1,250.50" gives 1250.5 where '.'
        /// is the decimal mark, and any text that fails to parse gives 0.0 because the catch
        /// swallows the exception.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double doubleValue = 0.0;

            try { doubleValue = Convert.ToDouble(Convert.ToString(Val).Replace(",", "")); }
            catch { }

            return doubleValue;
        }

        /// <summary>
        /// If the conversion fails, the result falls back to 1 January of year 1, which is
        /// DateTime.MinValue.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime doubleValue = new DateTime(1, 1, 1);

            try { doubleValue = Convert.ToDateTime(Val); }
            catch { }

            return doubleValue;
        }

        /// <summary>
        /// Removes commas before converting to int, so "1,250" gives 1250. "12.5", text beyond the
        /// int range and empty input all throw inside the try and give 0.
        /// </summary>
        private static int SetValue(object Val)
        {
            int intValue = 0;
            try { intValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", "")); }
            catch { }

            return intValue;
        }

        /// <summary>
        /// Shared Leave handler. The name test limits recalculation of the total to the ten
        /// aggregate consideration boxes, so it does nothing when attached to any other editor.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Leave(object sender, EventArgs e)
        {
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            txt.SelectAll();

            if ((txt.Name == "txt_sharesquotedaggconsid_cy") || (txt.Name == "txt_sharesunquotedaggconsid_cy") || (txt.Name == "txt_agriaggconsid_cy") ||
                (txt.Name == "txt_devaggconsid_cy") || (txt.Name == "txt_foreignlifeaggconsid_cy") || (txt.Name == "txt_offshorefundshighrtaggconsid_cy") ||
                (txt.Name == "txt_commercialaggconsid_cy") || (txt.Name == "txt_residentialaggconsid_cy") || (txt.Name == "txt_sharesexchangedaggconsid_cy") ||
                (txt.Name == "txt_otherassetsaggconsid_cy")
                )
            {
                calculatetotalconsid();
            }
        }



        /// <summary>
        /// Adds the same ten fields as the Calculate button, but as doubles, and writes the result
        /// without a format. So 1000.5 plus 250 shows as "1250.5" with no grouping, whereas the
        /// button shows a grouped integer.
        /// </summary>
        private void calculatetotalconsid()
        {
            txt_totalconsid_cy.Text = (
                    (SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_agriaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_devaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim())) +
                    (SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim()))).ToString();
        }

        /// <summary>
        /// Spouse counterpart of txt_gainself_cy_Leave: when both spouse values are positive, the
        /// spouse gain is reset to 0 and focused.
        /// </summary>
        private void txt_gainspouse_cy_Leave(object sender, EventArgs e)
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
        }

        /// <summary>
        /// Runs when the spouse net loss loses focus. Here the first conflict check zeroes the
        /// spouse gain rather than the loss, then the carried-forward check runs, and finally
        /// lossspouseCaptured is cleared.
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
            // This tests the same pair with the operands in the other order and, when it holds,
            // zeroes the spouse loss.
            if (SetValue(txt_gainspouse_cy.Text.ToString()) > 0 && SetValue(txt_lossspouse_cy.Text.ToString()) > 0)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                txt_lossspouse_cy.Text = "0";
                txt_lossspouse_cy.Focus();
            }

            // On the spouse side, OK clears the spouse carry forward, and Cancel writes intspouse
            // back into the spouse loss.
            if ((SetValue(txt_lossspouse_cy.Text.ToString()) <= 0) && (SetValue(txt_losscarriedforwardspouse_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                if (DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel))
                {
                    txt_losscarriedforwardspouse_cy.Text = "";
                    txt_losscarriedforwardspouse_cy.Text = Convert.ToString(0);
                }
                else
                {
                    // As on the self side, intspouse holds the value from the most recent capture,
                    // which may come from an earlier visit if no key was pressed on this one.
                    txt_lossspouse_cy.Text = Convert.ToString(intspouse);
                    txt_lossspouse_cy.Focus();
                }

            }
            // Clearing the flag lets the next KeyDown on the spouse loss capture its value again.
            lossspouseCaptured = false;
        }

        /// <summary>
        /// Spouse counterpart of the self carried-forward Leave: no check is made; the handler only
        /// clears the flag and sets boolChange.
        /// </summary>
        private void txt_losscarriedforwardspouse_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit txt = new TextEdit();
            txt = (TextEdit)sender;
            txt.Text = txt.Text;
            boolChange = true;
        }

        /// <summary>
        /// Marking the spin event as handled stops the editor from applying its own up/down step,
        /// so the value changes only through typing.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
    }
}
