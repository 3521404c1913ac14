/*
 * Lays out the 2025 capital gains form: it shows one section panel at a time or returns to a home
 * panel of section links, and it sets the status markers beside those links. Each section has a
 * current-year marker (pic1 to pic7). CheckStatus1 to 7 decide whether it shows from the
 * current-year fields. CheckStatus11 to 77 then show a prior-year marker (pic11 to pic77) in the
 * same spot, but only while the current-year marker is hidden. NextInvoke and BackInvoke turn a
 * section tag into the next or previous section's link click, and they save and go home when no
 * such section exists. boolHome records whether the home panel is showing, and count records the
 * open section's tag.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    // Members the 2025 pieces call and none holds, taken from the sibling years: the prior-year
    // section checks as frmCapitalGains2018 has them; the double-taxation check, the panel
    // navigation and CallCheckStatus as 2017 has them, extended to the deferred-payment section
    // (linkLabel7, tag 6, pic7/pic77) that only 2025 has.
    public partial class frmCapitalGains2025
    {
        /// <summary>
        /// Current-year test for the double-taxation section. A field counts when SetValue returns
        /// a value above zero for its trimmed text. This also applies to the two country fields.
        /// </summary>
        private void CheckStatus6()
        {

            if (SetValue(txt_countryself_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_countryspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainspouse_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim()) > 0)
            {
                // Hiding pic66 here keeps both markers from showing at once. CheckStatus66 then
                // finds pic6 visible and leaves pic66 hidden.
                pic6.Visible = true;
                this.pic66.Visible = false;
            }
            else
            {
                // pic66 is left as it is here, so CheckStatus66 decides whether the prior-year
                // marker shows.
                pic6.Visible = false;
            }
        }

        /// <summary>
        /// Current-year marker of the deferred-payment section, in the manner of CheckStatus6: any
        /// deferred amount, date or description shows pic7 and hides pic77.
        /// </summary>
        private void CheckStatus7()
        {
            // Amounts count when SetValue returns a value above zero, and dates count when they
            // are not blank. A description counts only when it has more than one character after
            // trimming, so "A" does not count and "AB" does.
            if (SetValue(txt_defcgamount_cy.Text.Trim()) > 0 || SetValue(txt_defcgamountspouse_cy.Text.Trim()) > 0 ||
                dt_defcgdate_cy.Text.Trim().Length > 0 || dt_defcgdatespouse_cy.Text.Trim().Length > 0 ||
                medit_defcgdesc_cy.Text.Trim().Length > 1 || medit_defcgdescspouse_cy.Text.Trim().Length > 1)
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            {
                pic7.Visible = false;
            }
        }

        /// <summary>
        /// Prior-year marker for section 2. The &amp;&amp; terms bind before the ||, so the method
        /// returns when pic2 is visible or when every prior-year field is empty. Text fields count
        /// only when they have more than one character, and number fields count when they are above
        /// zero.
        /// </summary>
        private void CheckStatus22()
        {
            if (this.pic2.Visible || this.txt_connectedpersonname_ly.Text.Trim().Length <= 1 && this.txt_connectedpersonnamespouse_ly.Text.Trim().Length <= 1 && this.txt_connectedpersontaxreference_ly.Text.Trim().Length <= 1 && this.txt_connectedpersontaxreferencespouse_ly.Text.Trim().Length <= 1 && SetValue(this.txt_chargeablegainsyear_ly.Text.Trim()) <= 0 && SetValue(this.txt_connectedpersonloss_ly.Text.Trim()) <= 0 && SetValue(this.txt_connectedpersonlossspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainsyearspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossesinyear_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossesinyearspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_gainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_previousgainsrolledoverself_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossself_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossforwardself_ly.Text.Trim()) <= 0 && SetValue(this.txt_exemptionself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifehighrt_ly.Text.Trim()) <= 0 && SetValue(this.txt_losscarriedforwardself_ly.Text.Trim()) <= 0 && SetValue(this.txt_gainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_previousgainsrolledoverspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_lossforwardspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_exemptionspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeablegainspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifehighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_losscarriedforwardspouse_ly.Text.Trim()) <= 0)
                return;
            // The method only shows pic22. It places pic22 exactly on pic2, so it sits in the same
            // place beside the link.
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
            this.pic33.Visible = true;
            this.pic33.Top = this.pic3.Top;
            this.pic33.Left = this.pic3.Left;
        }

        /// <summary>
        /// Prior-year section 4 also counts the disposal dates and the business-asset text fields
        /// whenever they are not blank (length above zero). The remaining fields count when
        /// SetValue returns a value above zero.
        /// </summary>
        private void CheckStatus44()
        {
            if (this.pic4.Visible || SetValue(this.txt_chargegainamidrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainahighrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifeaself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainalowrtself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeacpoself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargearezoneself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainamidrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainahighrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_foreignlifeaspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainalowrtspouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargeacpospouse_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargearezonespouse_ly.Text.Trim()) <= 0 && this.dt_chargeacpodatedisposalself_ly.Text.Trim().Length <= 0 && this.dt_chargeacpodatedisposalspouse_ly.Text.Trim().Length <= 0 && this.txt_chargeadisposalbusinessassetself_ly.Text.Trim().Length <= 0 && this.txt_chargeadisposalbusinessassetspouse_ly.Text.Trim().Length <= 0 && SetValue(this.txt_chargegainaentrepreviousself_ly.Text.Trim()) <= 0 && SetValue(this.txt_chargegainaentrepreviousspouse_ly.Text.Trim()) <= 0)
                return;
            this.pic44.Visible = true;
            this.pic44.Top = this.pic4.Top;
            this.pic44.Left = this.pic4.Left;
        }

        private void CheckStatus55()
        {
            // Same pattern as CheckStatus44 for the second net-chargeable-gain section. Any term
            // that holds lets the method go on to show pic55 over pic5.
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
            this.pic66.Visible = true;
            this.pic66.Top = this.pic6.Top;
            this.pic66.Left = this.pic6.Left;
        }

        private void CheckStatus77()
        {
            // Prior-year marker of the deferred-payment section, shown in pic7's place while pic7
            // is hidden.
            if (this.pic7.Visible || SetValue(this.txt_defcgamount_ly.Text.Trim()) <= 0 && SetValue(this.txt_defcgamountspouse_ly.Text.Trim()) <= 0 && this.dt_defcgdate_ly.Text.Trim().Length <= 0 && this.dt_defcgdatespouse_ly.Text.Trim().Length <= 0 && this.medit_defcgdesc_ly.Text.Trim().Length <= 1 && this.medit_defcgdescspouse_ly.Text.Trim().Length <= 1)
                return;
            // Uses the same thresholds as CheckStatus7, applied to the prior-year deferred-payment
            // fields.
            this.pic77.Visible = true;
            this.pic77.Top = this.pic7.Top;
            this.pic77.Left = this.pic7.Left;
        }

        /// <summary>
        /// All current-year checks run before the prior-year ones. Each prior-year check reads its
        /// current-year marker's Visible flag, so reversing the order would let both markers of a
        /// section show.
        /// </summary>
        public void CallCheckStatus()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus11();
            CheckStatus22();
            CheckStatus33();
            CheckStatus44();
            CheckStatus55();
            CheckStatus66();
            CheckStatus77();
            // Fits the body to the link panel's bottom edge plus 8. For example, with pnl_Link.Top
            // 18 and Height 300, the body height becomes 326.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
        }

        /// <summary>
        /// Hides every section panel, including pnl_DoubleTaxationBrw, and then reruns checks 1 to
        /// 5 only. It always returns true.
        /// </summary>
        public bool PanelVisibleFalse()
        {
            // Every section panel is hidden here, so each link handler can then show only its own
            // panel(s).
            pnl_DetailsofAssets.Visible = false;
            pnl_ClaimReliefSpouse.Visible = false;
            pnl_NetChargeableGain1stJan.Visible = false;
            pnl_NetChargeableGain1stOct.Visible = false;
            pnl_DoubleTaxation.Visible = false;
            this.pnl_DoubleTaxationBrw.Visible = false;
            pnl_ConnectedPerson.Visible = false;
            pnl_DeferPayment.Visible = false;
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            return true;
        }

        /// <summary>
        /// Does nothing while the home panel is showing. Otherwise intUtag is the open section's
        /// tag, and each case opens the section that follows it. Tag 1 opens linkLabel3, 2 opens
        /// linkLabel4, 3 opens linkLabel5, 4 opens linkLabel2 and 5 opens linkLabel7.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                int intnextid = intUtag;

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
                    case 5:
                        linkLabel7_Click(sender, e);
                        return;
                    default:
                        // ValidateAll is cleared before SaveData. If it is true afterwards, the
                        // method returns at once and the current section stays open.
                        ValidateAll = false;
                        SaveData();
                        if (ValidateAll)
                            return;
                        PanelVisibleFalse();
                        pnl_Link.Visible = true;
                        // Lays out the home view. The link panel sits at top 18, and the body is 2
                        // wider and 15 taller than it. CallCheckStatus below then sets the height
                        // again to pnl_Link.Top + Height + 8.
                        pnl_Body.Width = pnl_Link.Width + 2;
                        pnl_Link.Top = 18;
                        pnl_Body.Height = pnl_Link.Height + 15;
                        LoadTradeDetails();
                        boolHome = true;
                        // btnEnabledFalse and btnEnabledTrue, called from the link handlers, are
                        // calls on the owning frmPTaxDetails. They are made each time the form
                        // moves between home and a section.
                        objPTaxDetails.btnEnabledFalse();
                        CallCheckStatus();
                        break;
                }
            }
        }

        /// <summary>
        /// Reverse of NextInvoke. Tags 2, 3, 4, 5 and 6 open linkLabel1, linkLabel3, linkLabel4,
        /// linkLabel5 and linkLabel2. Tag 1 and any other tag fall to the default.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                int intnextid = intUtag;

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
                    case 6:
                        linkLabel2_Click(sender, e);
                        return;
                    default:
                        // This path neither clears nor reads ValidateAll, so the home panel is
                        // shown after SaveData whatever it sets.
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

        /// <summary>
        /// Opens the assets section. count takes the link's tag, so a later NextInvoke or
        /// BackInvoke call with that tag knows where the form stands.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel1.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DetailsofAssets.Visible = true;
            // Sizes the body to the panel's right and bottom edges. For example, Left 0 and Width
            // 600 give a body width of 600.
            pnl_Body.Width = pnl_DetailsofAssets.Width + pnl_DetailsofAssets.Left;
            pnl_DetailsofAssets.Top = 18;
            pnl_Body.Height = pnl_DetailsofAssets.Top + pnl_DetailsofAssets.Height;
            this.txt_agricultural_cy.Focus();
            // Clearing boolHome lets NextInvoke and BackInvoke act on the next call.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            // This link shows two panels stacked with a 2-pixel gap. For example, if
            // pnl_ClaimReliefSpouse has Top 18 and Height 200, pnl_ConnectedPerson gets Top 220,
            // and the body height becomes 220 plus that panel's height.
            pnl_ClaimReliefSpouse.Visible = true;
            pnl_ClaimReliefSpouse.Top = 18;
            pnl_ConnectedPerson.Visible = true;
            pnl_ConnectedPerson.Top = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height + 2;
            pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left;
            pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height;
            // The branch is chosen by how the sender's ToString text ends. This lets the same
            // handler serve links with different captions.
            if (sender.ToString().EndsWith("Claim to Reliefs"))
            {
                this.txt_residentreliefamount_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Gains /losses /net chargeable gains"))
            {
                this.txt_chargeablegainsyear_cy.Focus();
                // Only the link whose text ends in "Gains /losses /net chargeable gains" runs
                // FillConnectedPerson and then SaveConnectedPerson.
                FillConnectedPerson();
                SaveConnectedPerson();
            }

            // This runs after either branch, so focus always ends on txt_residentreliefamount_cy.
            txt_residentreliefamount_cy.Focus();
            
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void linkLabel4_Click(object sender, EventArgs e)
        {
            // Shows only pnl_NetChargeableGain1stJan, sized the same way as linkLabel1_Click.
            count = SetValue(linkLabel4.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stJan.Visible = true;
            pnl_NetChargeableGain1stJan.Top = 18;
            pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height;
            // The first low-rate field gets focus only when the sender's text ends with this
            // caption. Otherwise focus is not moved.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2010"))
            {
                this.txt_chargegainalowrtself_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

    }
}
