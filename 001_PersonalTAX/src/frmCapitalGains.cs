/*
 * Runs the capital gains screen as a home page of section links (pnl_Link) plus detail panels,
 * shown one view at a time inside pnl_Body. Link clicks and the NextInvoke/BackInvoke handlers
 * swap panels, store the link's Tag in count, flip boolHome and switch the buttons of
 * objPTaxDetails on or off. The CheckStatus methods set marker pictures: picN when current-year
 * fields hold data, and picNN in the same spot when only last-year fields do, so the current-year
 * checks must run first. SetData copies the current-year field values into objCapitalGains.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;


namespace Personal_TAX
{
    public partial class frmCapitalGains : frm_Master
    {
        /// <summary>
        /// Shows pic3 when any current-year relief or gain field parses above zero, or when either
        /// other-specify note holds text, and hides pic33 in both cases so the two markers never
        /// overlap. When nothing is found only pic3 is hidden; pic33 keeps its state, and
        /// CheckStatus33 decides it later.
        /// </summary>
        private void CheckStatus3()
        {
            // All 26 tests are OR-ed, so evaluation stops at the first field whose value is above
            // zero.
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0 || //2
               SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || //3
               SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0 || //4
               SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0 || //5
               SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0 || //6
               SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || //8
               SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || //9
               SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0 ||//10
               SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || //11
               SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0 ||//12
               SetValue(txt_gainself_cy.Text.Trim()) > 0 || //16
               SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 ||//17
               SetValue(txt_lossself_cy.Text.Trim()) > 0 || //18
               SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 ||//19
               SetValue(txt_exemptionself_cy.Text.Trim()) > 0 ||//20
               SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0||//21
               SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 ||//22
               SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || //23
               SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || //24
               SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 ||//25
               SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || //26
               SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || //27
               SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 ||//28
               SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || //30
               SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || //31
               SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                // The current-year marker wins, so the last-year marker at the same position is
                // cleared.
                pic3.Visible = true; pic33.Visible = false;
            }
            else if (medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || medit_otherspecify_cy.Text.Trim().Length > 1)
            {
                // Reached only when every numeric field above is zero or less. A note counts only
                // if it is longer than one character after trimming, so "x" leaves pic3 off and
                // "ab" turns it on.
                pic3.Visible = true; pic33.Visible = false;
            }
            else
                pic3.Visible = false;
        }

        /// <summary>
        /// Uses the same pattern for the first net-chargeable-gain block. If any of its six
        /// current-year fields, self or spouse, is above zero, pic4 is shown and pic44 is hidden;
        /// otherwise pic44 is left for CheckStatus44.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0 ||
               SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true; pic44.Visible = false;
            }
            else
                pic4.Visible = false;
        }
        /// <summary>
        /// Marks the second net-chargeable-gain block with pic5. It adds the two blowt22 fields to
        /// the low-rate, high-rate and foreign-life tests; otherwise only pic5 is hidden and pic55
        /// is left for CheckStatus55.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetValue(txt_chargegainblowrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifebself_cy.Text.Trim()) > 0 ||
               SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifebspouse_cy.Text.Trim()) > 0 ||
               SetValue(txt_chargegainblowt22self_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowt22spouse_cy.Text.Trim()) > 0)
            {
                pic5.Visible = true; pic55.Visible = false;
            }
            else
                pic5.Visible = false;
        }

        /// <summary>
        /// Acts as the last-year counterpart of pic1. It acts only while pic1 is hidden, so it must
        /// run after CheckStatus1.
        /// </summary>
        private void CheckStatus11()
        {
            if (!pic1.Visible)
            {
                // Each field passes only at a value of at least 1, unlike the above-zero tests in
                // the other checks.
                if (SetValue(txt_agricultural_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_developmentland_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_foreignlife_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_commercial_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_residential_ly.Text.ToString()) >= 1 ||
                    SetValue(txt_sharesexchanged_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_otherassets_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_agriculturalacreage_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_developmentlandacreage_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_sharesquotedaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_agriaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_devaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_foreignlifeaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_offshorefundshighrtaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_commercialaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_residentialaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_sharesexchangedaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_otherassetsaggconsid_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_totalconsid_ly.Text.ToString().Trim()) >= 1)
                {
                    pic11.Visible = true;
                    // Copying Top and Left places pic11 exactly where pic1 would be, which is why
                    // pic1 must be hidden before pic11 is shown.
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
            }
        }

        private void CheckStatus22()
        {
        }
        /// <summary>
        /// Last-year counterpart of CheckStatus3, over the same 26 fields with the _ly suffix. It
        /// runs only while pic3 is hidden, so it must follow CheckStatus3, and the note fields are
        /// not checked here.
        /// </summary>
        private void CheckStatus33()
        {
            if (!pic3.Visible)
            {
                if (SetValue(txt_residentreliefamount_ly.Text.Trim()) > 0 ||
               SetValue(txt_retirementrelieffamilyamount_ly.Text.Trim()) > 0 ||
               SetValue(txt_retirementreliefotheramount_ly.Text.Trim()) > 0 ||
               SetValue(txt_disposalsitechildself_ly.Text.Trim()) > 0 ||
               SetValue(txt_amountconsiderationself_ly.Text.Trim()) > 0 ||
               SetValue(txt_residentreliefamountspouse_ly.Text.Trim()) > 0 || //2
               SetValue(txt_retirementrelieffamilyamountspouse_ly.Text.Trim()) > 0 || //3
               SetValue(txt_retirementreliefotheramountspouse_ly.Text.Trim()) > 0 || //4
               SetValue(txt_disposalsitechildspouse_ly.Text.Trim()) > 0 || //5
               SetValue(txt_amountconsiderationspouse_ly.Text.Trim()) > 0 || //6
               SetValue(txt_gainself_ly.Text.Trim()) > 0 || //7
               SetValue(txt_previousgainsrolledoverself_ly.Text.Trim()) > 0 ||//8
               SetValue(txt_lossself_ly.Text.Trim()) > 0 || //9
               SetValue(txt_lossforwardself_ly.Text.Trim()) > 0 ||//10
               SetValue(txt_exemptionself_ly.Text.Trim()) > 0 ||//11
               SetValue(txt_chargeablegainself_ly.Text.Trim()) > 0||//12
               SetValue(txt_foreignlifehighrt_ly.Text.Trim()) > 0 ||//13
               SetValue(txt_losscarriedforwardself_ly.Text.Trim()) > 0 || //14
               SetValue(txt_gainspouse_ly.Text.Trim()) > 0 || //15
               SetValue(txt_previousgainsrolledoverspouse_ly.Text.Trim()) > 0 ||//16
               SetValue(txt_lossspouse_ly.Text.Trim()) > 0 || //17
               SetValue(txt_lossforwardspouse_ly.Text.Trim()) > 0 || //18
               SetValue(txt_exemptionspouse_ly.Text.Trim()) > 0 ||//19
               SetValue(txt_chargeablegainspouse_ly.Text.Trim()) > 0 || //20
               SetValue(txt_foreignlifehighrtspouse_ly.Text.Trim()) > 0 ||//21
               SetValue(txt_losscarriedforwardspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    // pic33 takes pic3's place. CheckStatus3 hides it again once any current-year
                    // data appears.
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }
        /// <summary>
        /// Shows pic44 at pic4's position when pic4 is hidden and any of the six last-year fields
        /// of the first block is above zero. Within this code only CheckStatus4 hides pic44.
        /// </summary>
        private void CheckStatus44()
        {
            if (!pic4.Visible)
            {
                if (SetValue(txt_chargegainalowrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifeaself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainalowrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifeaspouse_ly.Text.Trim()) > 0)
                {
                    pic44.Visible = true; 
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
            }
        }
        /// <summary>
        /// Does the same for pic55 against pic5, using the six last-year low-rate, high-rate and
        /// foreign-life fields of the second block.
        /// </summary>
        private void CheckStatus55()
        {
            if (!pic5.Visible)
            {
                if (SetValue(txt_chargegainblowrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtself_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifebself_ly.Text.Trim()) > 0 ||
               SetValue(txt_chargegainblowrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifebspouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }

        /// <summary>
        /// Refreshes every marker. Checks 1 to 5 run first because checks 11 to 55 read the
        /// visibility of pic1 to pic5. Then pnl_Body is sized to the link page.
        /// </summary>
        public void CallCheckStatus()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus11();
            CheckStatus22();
            CheckStatus33();
            CheckStatus44();
            CheckStatus55();
            // The body height reaches the link panel's bottom plus 8 px; with pnl_Link.Top 18 and
            // Height 300 it becomes 326.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
        }

        /// <summary>
        /// Hides all four detail panels before one is shown and re-evaluates only the current-year
        /// markers, not the last-year ones. It always returns true.
        /// </summary>
        public bool PanelVisibleFalse()
        {
            pnl_DetailsofAssets.Visible = false;
            pnl_ClaimReliefSpouse.Visible = false;
            pnl_NetChargeableGain1stJan.Visible = false;
            pnl_NetChargeableGain1stOct.Visible = false;
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            return true;
        }
        /// <summary>
        /// Handles forward navigation while a section is open. intUtag 1 opens the relief panel, 2
        /// opens the net-chargeable-gain panels, and any other value saves and returns to the home
        /// page.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            // On the home page (boolHome true) there is no open section, so the call does nothing.
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 1: linkLabel3_Click(sender, e); break;
                    case 2: linkLabel4_Click(sender, e); break;
                    default:
                        {
                            // Leaving for the home page saves first, then hides the panels and
                            // restores the link layout. The height set below is replaced by the
                            // one CallCheckStatus sets, which is pnl_Link.Height + 26 once Top is
                            // 18.
                            SaveData();
                            PanelVisibleFalse();
                            pnl_Link.Visible = true;
                            // The body is 2 px wider than the link panel, and the link panel is
                            // pinned 18 px from the top like the detail panels.
                            pnl_Body.Width = pnl_Link.Width + 2;
                            pnl_Link.Top = 18;
                            pnl_Body.Height = pnl_Link.Height + 15;
                            boolHome = true;
                            // The home page switches the objPTaxDetails buttons off; each link
                            // click switches them back on with btnEnabledTrue.
                            objPTaxDetails.btnEnabledFalse();
                            CallCheckStatus();
                            break;
                        }
                }

            }
        }
        /// <summary>
        /// Mirrors NextInvoke. intUtag 2 goes back to the assets panel, 3 goes to the relief panel,
        /// and any other value, such as 1, saves and returns to the home page.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2: linkLabel1_Click(sender, e); break;
                    case 3: linkLabel3_Click(sender, e); break;
                    default:
                        {
                            SaveData();
                            PanelVisibleFalse();
                            pnl_Link.Visible = true;
                            pnl_Body.Width = pnl_Link.Width + 2;
                            pnl_Link.Top = 18;
                            pnl_Body.Height = pnl_Link.Height + 15;
                            boolHome = true;
                            objPTaxDetails.btnEnabledFalse();
                            CallCheckStatus();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Opens the assets panel and stores the link's Tag in count through SetValue.
        /// PanelVisibleFalse runs before the panel is shown, so no other detail panel stays
        /// visible.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel1.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DetailsofAssets.Visible = true;
            // The width adds the panel's Left so its right edge fits; the height uses the new Top
            // of 18 plus the panel height.
            pnl_Body.Width = pnl_DetailsofAssets.Width + pnl_DetailsofAssets.Left;
            pnl_DetailsofAssets.Top = 18;
            pnl_Body.Height = pnl_DetailsofAssets.Top + pnl_DetailsofAssets.Height;
            txt_agricultural_cy.Focus();
            // With boolHome false, NextInvoke and BackInvoke can act, and the buttons are enabled
            // for this section.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Opens the relief panel the same way. Top is set before the body is sized, so the height
        /// uses the new position.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_ClaimReliefSpouse.Visible = true;
            pnl_ClaimReliefSpouse.Top = 18;
            pnl_Body.Width = pnl_ClaimReliefSpouse.Width + pnl_ClaimReliefSpouse.Left;
            pnl_Body.Height = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height;
            txt_residentreliefamount_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Shows both net-chargeable-gain panels stacked, and the body is sized to the second
        /// panel's bottom and right edge.
        /// </summary>
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel4.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stJan.Visible = true;
            pnl_NetChargeableGain1stJan.Top = 18;
            pnl_NetChargeableGain1stOct.Visible = true;
            // The second panel sits 2 px below the first: a first panel at Top 18 with Height 200
            // puts the second at 220.
            pnl_NetChargeableGain1stOct.Top = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;
            // Focus depends on which section caption the sender's text ends with. When this is
            // reached from NextInvoke, the sender is whatever triggered that call; if neither
            // caption matches, focus is left unchanged.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2007"))
                txt_chargegainalowrtself_cy.Focus();
            else if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2007"))
                txt_chargegainblowrtself_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Copies every current-year (_cy) field into objCapitalGains: numbers go through
        /// SetDoubleValue on trimmed text, and checkboxes become the strings "Yes" or "No".
        /// Last-year fields are not written, and nothing is persisted here.
        /// </summary>
        public void SetData()
        {
            objCapitalGains.agriaggconsid = SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            objCapitalGains.amountconsiderationspouse = SetDoubleValue(txt_amountconsiderationspouse_cy.Text.Trim());
            objCapitalGains.chargeablegainself = SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = SetDoubleValue(txt_chargeablegainspouse_cy.Text.Trim());
            objCapitalGains.chargegainahighrtself = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainalowrtself = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtself = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainblowrtself = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            objCapitalGains.commercial = SetDoubleValue(txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = SetDoubleValue(txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());
            // Checkbox flags are stored as text, so readers of objCapitalGains compare against
            // "Yes" rather than a boolean.
            if (chk_disposalconnectpartiesself.Checked)
                objCapitalGains.disposalconnectpartiesself = "Yes";
            else
                objCapitalGains.disposalconnectpartiesself = "No";
            if (chk_disposalconnectpartiesspouse.Checked)
                objCapitalGains.disposalconnectpartiesspouse = "Yes";
            else
                objCapitalGains.disposalconnectpartiesspouse = "No";
            objCapitalGains.disposalsitechildself = SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = SetDoubleValue(txt_disposalsitechildspouse_cy.Text.Trim());
            objCapitalGains.exemptionself = SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = SetDoubleValue(txt_exemptionspouse_cy.Text.Trim());
            objCapitalGains.foreignlife = SetDoubleValue(txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = SetDoubleValue(txt_foreignlifeaspouse_cy.Text.Trim());
            objCapitalGains.foreignlifebself = SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = SetDoubleValue(txt_foreignlifebspouse_cy.Text.Trim());
            objCapitalGains.foreignlifehighrt = SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = SetDoubleValue(txt_foreignlifehighrtspouse_cy.Text.Trim());
            objCapitalGains.gainself = SetDoubleValue(txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = SetDoubleValue(txt_gainspouse_cy.Text.Trim());
            objCapitalGains.losscarriedforwardself = SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = SetDoubleValue(txt_losscarriedforwardspouse_cy.Text.Trim());
            objCapitalGains.lossforwardself = SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = SetDoubleValue(txt_lossforwardspouse_cy.Text.Trim());
            objCapitalGains.lossself = SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = SetDoubleValue(txt_lossspouse_cy.Text.Trim());
            if (chk_mktacqself.Checked)
                objCapitalGains.mktacqself = "Yes";
            else
                objCapitalGains.mktacqself = "No";
            if (chk_mktacqspouse.Checked)
                objCapitalGains.mktacqspouse = "Yes";
            else
                objCapitalGains.mktacqspouse = "No";
            objCapitalGains.offshorefundshighrt = SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            if (chk_orgacqself.Checked)
                objCapitalGains.orgacqself = "Yes";
            else
                objCapitalGains.orgacqself = "No";
            if (chk_orgacqspouse.Checked)
                objCapitalGains.orgacqspouse = "Yes";
            else
                objCapitalGains.orgacqspouse = "No";
            objCapitalGains.otherassets = SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            // Notes are stored as trimmed text of any length, although CheckStatus3 counts them
            // only if they are longer than one character.
            objCapitalGains.otherspecify = medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            objCapitalGains.residentreliefspouse = SetDoubleValue(txt_residentreliefamountspouse_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamount = SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = SetDoubleValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramount = SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = SetDoubleValue(txt_retirementreliefotheramountspouse_cy.Text.Trim());
            objCapitalGains.sharesexchanged = SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            // The blowt22 pair is set last; CheckStatus5 also reads these fields when it decides
            // pic5.
            objCapitalGains.chargegainblowt22self = SetDoubleValue(txt_chargegainblowt22self_cy.Text.Trim());
            objCapitalGains.chargegainblowt22spouse = SetDoubleValue(txt_chargegainblowt22spouse_cy.Text.Trim());
        }
    }
}
