/*
 * Shows last year's capital gains record in the "_ly" boxes and checks and totals the current-year
 * "_cy" boxes that the user edits. Input handlers set boolChange, and SaveData writes the record
 * only while that flag is set. Leave handlers stop Net Loss and Chargeable Gain from both being
 * positive, for self and for spouse. For self, they also ask before a loss is cleared while a
 * carry-forward exists, using a value captured at the first key press. TextChanged handlers keep
 * each foreign life high-rate box equal to its A and B parts, and the Calculate button adds up the
 * consideration boxes.
 */
namespace Personal_TAX
{
    using System;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    public partial class frmCapitalGains2009 : frm_Master
    {
        public void GetPrevYearData()
        {
            // The fetch on the next line replaces objCapitalGains with a new object. This call
            // therefore acts on the instance that is about to be dropped, not on the record that
            // is shown.
            this.objCapitalGains.InitDatabaseField();
            // The record is looked up by LastYrPTaxYearID, while SaveData stamps PTaxYearID. Last
            // year's values are only displayed here and are never saved back under last year's id.
            this.objCapitalGains = this.objCapitalGainsDBL.FetchPrevYearRecord(BriteRel.ClientID, 
                BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The custom format has only "#" placeholders, so a zero amount shows as an empty box
            // rather than "0". A value of 1234567 shows as "1,234,567".
            this.txt_agriaggconsid_ly.Text = this.objCapitalGains.agriaggconsid.ToString("#,###,###,###").ToString();
            // These "#####" boxes have no grouping separator and, like the others, show nothing
            // for zero.
            this.txt_agricultural_ly.Text = this.objCapitalGains.agricultural.ToString("#####").ToString();
            // The acreage format allows up to three decimals and drops trailing zeros, so 12.50
            // shows as "12.5". A value below one has no leading zero.
            this.txt_agriculturalacreage_ly.Text = this.objCapitalGains.agriculturalacreage.ToString("########.###").ToString();
            this.txt_amountconsiderationself_ly.Text = this.objCapitalGains.amountconsiderationself.ToString("#,###,###,###").ToString();
            this.txt_amountconsiderationspouse_ly.Text = this.objCapitalGains.amountconsiderationspouse.ToString("#,###,###,###").ToString();
            this.txt_chargeablegainspouse_ly.Text = this.objCapitalGains.chargeablegainspouse.ToString("#,###,###,###").ToString();
            this.txt_chargegainahighrtself_ly.Text = this.objCapitalGains.chargegainahighrtself.ToString("#,###,###,###").ToString();
            this.txt_chargegainahighrtspouse_ly.Text = this.objCapitalGains.chargegainahighrtspouse.ToString("#,###,###,###").ToString();
            this.txt_chargegainalowrtself_ly.Text = this.objCapitalGains.chargegainalowrtself.ToString("#,###,###,###").ToString();
            this.txt_chargegainalowrtspouse_ly.Text = this.objCapitalGains.chargegainalowrtspouse.ToString("#,###,###,###").ToString();
            this.txt_chargegainbhighrtself_ly.Text = this.objCapitalGains.chargegainbhighrtself.ToString("#,###,###,###").ToString();
            this.txt_chargegainbhighrtspouse_ly.Text = this.objCapitalGains.chargegainbhighrtspouse.ToString("#,###,###,###").ToString();
            this.txt_chargegainblowrtself_ly.Text = this.objCapitalGains.chargegainblowrtself.ToString("#,###,###,###").ToString();
            this.txt_chargegainblowrtspouse_ly.Text = this.objCapitalGains.chargegainblowrtspouse.ToString("#,###,###,###").ToString();
            this.txt_commercial_ly.Text = this.objCapitalGains.commercial.ToString("#####").ToString();
            this.txt_commercialaggconsid_ly.Text = this.objCapitalGains.commercialaggconsid.ToString("#,###,###,###").ToString();
            this.txt_devaggconsid_ly.Text = this.objCapitalGains.devaggconsid.ToString("#,###,###,###").ToString();
            this.txt_developmentland_ly.Text = this.objCapitalGains.developmentland.ToString("#####").ToString();
            this.txt_developmentlandacreage_ly.Text = this.objCapitalGains.developmentlandacreage.ToString("########.###").ToString();
            this.txt_disposalsitechildself_ly.Text = this.objCapitalGains.disposalsitechildself.ToString("#,###,###,###").ToString();
            this.txt_disposalsitechildspouse_ly.Text = this.objCapitalGains.disposalsitechildspouse.ToString("#,###,###,###").ToString();
            this.txt_exemptionspouse_ly.Text = this.objCapitalGains.exemptionspouse.ToString("#,###,###,###").ToString();
            this.txt_foreignlife_ly.Text = this.objCapitalGains.foreignlife.ToString("#####").ToString();
            this.txt_foreignlifeaggconsid_ly.Text = this.objCapitalGains.foreignlifeaggconsid.ToString("#,###,###,###").ToString();
            this.txt_foreignlifeaself_ly.Text = this.objCapitalGains.foreignlifeaself.ToString("#,###,###,###").ToString();
            this.txt_foreignlifeaspouse_ly.Text = this.objCapitalGains.foreignlifeaspouse.ToString("#,###,###,###").ToString();
            this.txt_foreignlifebself_ly.Text = this.objCapitalGains.foreignlifebself.ToString("#,###,###,###").ToString();
            this.txt_foreignlifebspouse_ly.Text = this.objCapitalGains.foreignlifebspouse.ToString("#,###,###,###").ToString();
            this.txt_foreignlifehighrtspouse_ly.Text = this.objCapitalGains.foreignlifehighrtspouse.ToString("#,###,###,###").ToString();
            this.txt_gainspouse_ly.Text = this.objCapitalGains.gainspouse.ToString("#,###,###,###").ToString();
            this.txt_losscarriedforwardspouse_ly.Text = this.objCapitalGains.losscarriedforwardspouse.ToString("#,###,###,###").ToString();
            this.txt_lossforwardspouse_ly.Text = this.objCapitalGains.lossforwardspouse.ToString("#,###,###,###").ToString();
            this.txt_lossspouse_ly.Text = this.objCapitalGains.lossspouse.ToString("#,###,###,###").ToString();
            this.txt_offshorefundshighrt_ly.Text = this.objCapitalGains.offshorefundshighrt.ToString("#####").ToString();
            this.txt_offshorefundshighrtaggconsid_ly.Text = this.objCapitalGains.offshorefundshighrtaggconsid.ToString("#,###,###,###").ToString();
            this.txt_otherassets_ly.Text = this.objCapitalGains.otherassets.ToString("#####").ToString();
            this.txt_otherassetsaggconsid_ly.Text = this.objCapitalGains.otherassetsaggconsid.ToString("#,###,###,###").ToString();
            this.txt_previousgainsrolledoverspouse_ly.Text = this.objCapitalGains.previousgainsrolledoverspouse.ToString("#,###,###,###").ToString();
            this.txt_residential_ly.Text = this.objCapitalGains.residential.ToString("#####").ToString();
            this.txt_residentialaggconsid_ly.Text = this.objCapitalGains.residentialaggconsid.ToString("#,###,###,###").ToString();
            this.txt_residentreliefamount_ly.Text = this.objCapitalGains.residentreliefamount.ToString("#,###,###,###").ToString();
            this.txt_residentreliefamountspouse_ly.Text = this.objCapitalGains.residentreliefspouse.ToString("#,###,###,###").ToString();
            this.txt_retirementrelieffamilyamount_ly.Text = this.objCapitalGains.retirementrelieffamilyamount.ToString("#,###,###,###").ToString();
            this.txt_retirementrelieffamilyamountspouse_ly.Text = this.objCapitalGains.retirementrelieffamilyamountspouse.ToString("#,###,###,###").ToString();
            this.txt_retirementreliefotheramount_ly.Text = this.objCapitalGains.retirementreliefotheramount.ToString("#,###,###,###").ToString();
            this.txt_retirementreliefotheramountspouse_ly.Text = this.objCapitalGains.retirementreliefotheramountspouse.ToString("#,###,###,###").ToString();
            this.txt_sharesexchanged_ly.Text = this.objCapitalGains.sharesexchanged.ToString("#####").ToString();
            this.txt_sharesexchangedaggconsid_ly.Text = this.objCapitalGains.sharesexchangedaggconsid.ToString("#,###,###,###").ToString();
            this.txt_sharesquotedaggconsid_ly.Text = this.objCapitalGains.sharesquotedaggconsid.ToString("#,###,###,###").ToString();
            this.txt_sharesunquotedaggconsid_ly.Text = this.objCapitalGains.sharesunquotedaggconsid.ToString("#,###,###,###").ToString();
            this.txt_totalconsid_ly.Text = this.objCapitalGains.totalconsid.ToString("#,###,###,###").ToString();
            this.txt_chargeablegainself_ly.Text = this.objCapitalGains.chargeablegainself.ToString("#,###,###,###").ToString();
            this.txt_exemptionself_ly.Text = this.objCapitalGains.exemptionself.ToString("#,###,###,###").ToString();
            this.txt_foreignlifehighrt_ly.Text = this.objCapitalGains.foreignlifehighrt.ToString("#,###,###,###").ToString();
            this.txt_gainself_ly.Text = this.objCapitalGains.gainself.ToString("#,###,###,###").ToString();
            this.txt_losscarriedforwardself_ly.Text = this.objCapitalGains.losscarriedforwardself.ToString("#,###,###,###").ToString();
            this.txt_lossforwardself_ly.Text = this.objCapitalGains.lossforwardself.ToString("#,###,###,###").ToString();
            this.txt_lossself_ly.Text = this.objCapitalGains.lossself.ToString("#,###,###,###").ToString();
            this.txt_previousgainsrolledoverself_ly.Text = this.objCapitalGains.previousgainsrolledoverself.ToString("#,###,###,###").ToString();
            // The two specify fields are text, so they are copied as they are, with no number
            // format.
            this.medit_otherspecifyly.Text = this.objCapitalGains.otherspecify;
            this.medit_otherspecifyspouse_ly.Text = this.objCapitalGains.otherspecifyspouse;
            this.txt_venturefuncapaggconsid_ly.Text = this.objCapitalGains.venturefuncapaggconsid.ToString("#,###,###,###").ToString();
            this.txt_chargegainamid22rtself_ly.Text = this.objCapitalGains.chargegainamid22rtself.ToString("#,###,###,###").ToString();
            this.txt_chargegainamid22rtspouse_ly.Text = this.objCapitalGains.chargegainamid22rtspouse.ToString("#,###,###,###").ToString();
            this.txt_chargegainamidrtself_ly.Text = this.objCapitalGains.chargegainamidrtself.ToString("#,###,###,###").ToString();
            this.txt_chargegainamidrtspouse_ly.Text = this.objCapitalGains.chargegainamidrtspouse.ToString("#,###,###,###").ToString();
            this.txt_chargegainbmidrtself_ly.Text = this.objCapitalGains.chargegainbmidrtself.ToString("#,###,###,###").ToString();
            this.txt_chargegainbmidrtspouse_ly.Text = this.objCapitalGains.chargegainbmidrtspouse.ToString("#,###,###,###").ToString();
            // This call runs on the fetched record only after every box above has been filled from
            // it.
            this.objCapitalGains.InitDatabaseField();
        }

        /// <summary>
        /// Writes the current-year record only when a handler has set boolChange since the last
        /// save, so calling it again with no edits does nothing.
        /// </summary>
        public void SaveData()
        {
            if (this.boolChange)
            {
                // SetData runs before the ids are stamped, so the ClientID and PTaxYearID set next
                // win over any value it leaves in those fields.
                this.SetData();
                this.objCapitalGains.ClientID = BriteRel.ClientID;
                this.objCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                this.objCapitalGainsDBL.SaveCapitalGainsRecords(this.objCapitalGains, BriteRel.TaxYear, BriteRel.ConnectionString);
                // The flag is cleared only after the save call returns. If SaveCapitalGainsRecords
                // throws, the flag stays set and the next SaveData tries again.
                this.boolChange = false;
            }
        }

        /// <summary>
        /// Marks the form dirty on any text change so that SaveData will write.
        /// </summary>
        private void txt_sharesquotedaggconsid_cy_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }

        /// <summary>
        /// Checks self gain against self loss when the gain box loses focus. If both are positive,
        /// the gain (the box just left) goes back to "0" and keeps focus.
        /// </summary>
        private void txt_gainself_cy_Leave(object sender, EventArgs e)
        {
            // Validate is cleared on entry and set again only when the conflict message is shown,
            // so after a clean exit it stays false.
            BriteRel.Validate = false;
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            // Only a strictly positive pair clashes. For example, a loss of 500 and a gain of 200
            // clash, while a loss of 0 or a negative value passes.
            if ((this.SetValue(this.txt_lossself_cy.Text.ToString()) > 0) && (this.SetValue(this.txt_gainself_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_gainself_cy.Text = "0";
                this.txt_gainself_cy.Focus();
            }
        }

        private void txt_lossself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            // The loss, the box just left, is cleared when both are filled.
            if ((this.SetValue(this.txt_lossself_cy.Text.ToString()) > 0) && (this.SetValue(this.txt_gainself_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_lossself_cy.Text = "0";
                this.txt_lossself_cy.Focus();
            }
            if ((this.SetValue(this.txt_gainself_cy.Text.ToString()) > 0) && (this.SetValue(this.txt_lossself_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_lossself_cy.Text = "0";
                this.txt_lossself_cy.Focus();
            }
            // This can run straight after the clash block above has set the loss to "0". So a loss
            // of 500 with a gain of 200 and a carry-forward of 300 shows the clash message first
            // and then this prompt.
            if ((this.SetValue(this.txt_lossself_cy.Text.ToString()) <= 0) && (this.SetValue(this.txt_losscarriedforwardself_cy.Text.ToString()) != 0))
            {
                BriteRel.Validate = true;
                // OK zeroes the carry-forward and leaves the loss as entered. Cancel puts the
                // earlier loss back and returns focus to the box.
                if (DialogResult.OK == MessageBox.Show("If you delete this value then ‘Unused Losses Carry Forward 2008’ value will be zero", "", MessageBoxButtons.OKCancel))
                {
                    this.txt_losscarriedforwardself_cy.Text = string.Empty;
                    this.txt_losscarriedforwardself_cy.Text = Convert.ToString(0);
                }
                else
                {
                    // intself is captured at the first key press since the loss box was last
                    // left, so Cancel restores the value the box held before that edit.
                    this.txt_lossself_cy.Text = Convert.ToString(this.intself);
                    this.txt_lossself_cy.Focus();
                }
            }
            // The reset runs on every path, including after Cancel. So the next key press captures
            // the restored value, not the one that was rejected.
            this.lossselfCaptured = false;
        }

        /// <summary>
        /// The spouse version of the gain check clears the spouse gain when both spouse boxes are
        /// positive. Unlike the self handler, it neither selects the text nor reassigns it.
        /// </summary>
        private void txt_gainspouse_cy_Properties_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if ((this.SetValue(this.txt_lossspouse_cy.Text.ToString()) > 0) && (this.SetValue(this.txt_gainspouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_gainspouse_cy.Text = "0";
                this.txt_gainspouse_cy.Focus();
            }
        }

        /// <summary>
        /// The spouse loss check clears the spouse loss, the box just left. No carry-forward prompt
        /// follows here.
        /// </summary>
        private void txt_lossspouse_cy_Properties_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            if ((this.SetValue(this.txt_gainspouse_cy.Text.ToString()) > 0) && (this.SetValue(this.txt_lossspouse_cy.Text.ToString()) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation(" Both the fields ‘Net Loss” and ‘Chargeable Gain’ cannot be filled up at the same time.");
                this.txt_lossspouse_cy.Text = "0";
                this.txt_lossspouse_cy.Focus();
            }
        }

        /// <summary>
        /// Keeps the self foreign life high-rate box equal to A plus B. An empty box counts as 0,
        /// so A of 1000 with B empty gives "1000".
        /// </summary>
        private void txt_foreignlifeaself_cy_TextChanged(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            this.boolChange = true;
            if (this.txt_foreignlifeaself_cy.Text.Length > 0)
            {
                num = this.SetValue(this.txt_foreignlifeaself_cy.Text.ToString());
            }
            if (this.txt_foreignlifebself_cy.Text.Length > 0)
            {
                num2 = this.SetValue(this.txt_foreignlifebself_cy.Text.ToString());
            }
            // The sum is written with Convert.ToString, with no grouping, so 1000 plus 250 shows
            // as "1250" rather than "1,250".
            this.txt_foreignlifehighrt_cy.Text = Convert.ToString(num + num2);
        }

        /// <summary>
        /// Does the same as the A handler. Because both parts are re-read, the total is right
        /// whichever box changed last.
        /// </summary>
        private void txt_foreignlifebself_cy_TextChanged(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            this.boolChange = true;
            if (this.txt_foreignlifeaself_cy.Text.Length > 0)
            {
                num = this.SetValue(this.txt_foreignlifeaself_cy.Text.ToString());
            }
            if (this.txt_foreignlifebself_cy.Text.Length > 0)
            {
                num2 = this.SetValue(this.txt_foreignlifebself_cy.Text.ToString());
            }
            this.txt_foreignlifehighrt_cy.Text = Convert.ToString(num + num2);
        }

        /// <summary>
        /// The spouse twin of the self sum writes spouse A plus spouse B into the spouse high-rate
        /// box. Empty parts count as zero.
        /// </summary>
        private void txt_foreignlifeaspouse_cy_TextChanged(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            this.boolChange = true;
            if (this.txt_foreignlifeaspouse_cy.Text.Length > 0)
            {
                num = this.SetValue(this.txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (this.txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                num2 = this.SetValue(this.txt_foreignlifebspouse_cy.Text.ToString());
            }
            this.txt_foreignlifehighrtspouse_cy.Text = Convert.ToString(num + num2);
        }

        /// <summary>
        /// The spouse B handler computes the same sum as the spouse A handler, so an edit in either
        /// spouse box updates the total.
        /// </summary>
        private void txt_foreignlifebspouse_cy_TextChanged(object sender, EventArgs e)
        {
            int num = 0;
            int num2 = 0;
            this.boolChange = true;
            if (this.txt_foreignlifeaspouse_cy.Text.Length > 0)
            {
                num = this.SetValue(this.txt_foreignlifeaspouse_cy.Text.ToString());
            }
            if (this.txt_foreignlifebspouse_cy.Text.Length > 0)
            {
                num2 = this.SetValue(this.txt_foreignlifebspouse_cy.Text.ToString());
            }
            this.txt_foreignlifehighrtspouse_cy.Text = Convert.ToString(num + num2);
        }

        /// <summary>
        /// Leaving the carry-forward box marks the form dirty even when its value did not change,
        /// so the next SaveData will write.
        /// </summary>
        private void txt_losscarriedforwardself_cy_Leave(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            this.boolChange = true;
        }

        /// <summary>
        /// Set by the first KeyDown and cleared by txt_lossself_cy_Leave. While it is true, later
        /// key presses keep the value captured first.
        /// </summary>
        private bool lossselfCaptured = false;

        /// <summary>
        /// Remembers the loss value just before the first key press since the box was last left,
        /// so the carry-forward prompt can restore it on Cancel.
        /// </summary>
        private void txt_lossself_cy_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.lossselfCaptured)
            {
                this.intself = this.SetValue(this.txt_lossself_cy.Text.ToString());
                this.lossselfCaptured = true;
            }
        }

        /// <summary>
        /// Once set by the first spouse key press, it makes later key presses keep the value in
        /// intspouse.
        /// </summary>
        private bool lossspouseCaptured = false;

        /// <summary>
        /// The same for the spouse loss, kept in intspouse for Cancel in its Leave handler.
        /// </summary>
        private void txt_lossspouse_cy_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.lossspouseCaptured)
            {
                this.intspouse = this.SetValue(this.txt_lossspouse_cy.Text.ToString());
                this.lossspouseCaptured = true;
            }
        }

        /// <summary>
        /// Adds the ten current-year consideration boxes into the total box. The venture fund box
        /// is not part of this sum.
        /// </summary>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            int num = 0;
            num = this.SetValue(this.txt_sharesquotedaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_sharesunquotedaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_agriaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_devaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_foreignlifeaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_offshorefundshighrtaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_commercialaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_residentialaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_sharesexchangedaggconsid_cy.Text.ToString());
            num += this.SetValue(this.txt_otherassetsaggconsid_cy.Text.ToString());
            // The trailing "0" forces at least one digit, so a zero total shows "0", unlike the
            // blank zeros in the "_ly" boxes. For example, 1500000 plus 250000 shows as
            // "1,750,000".
            this.txt_totalconsid_cy.Text = num.ToString("#,###,###,###0").ToString();
        }
    }
}
