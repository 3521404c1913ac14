/*
 * Decides which section markers appear on the link panel of a capital gains form, and moves the
 * user between the form's section panels. CheckStatus4 to CheckStatus6 show a current-year marker
 * when any box in their section yields a SetValue result above zero or holds date text, and they
 * also hide the matching last-year marker. The double-digit checks run only while their
 * current-year marker is hidden, and they place the last-year marker in the same spot.
 * CallCheckStatus runs the two groups in that order, so sections four to six never show both
 * markers. NextInvoke and BackInvoke map a section number to a link handler, or else save and
 * return to the link panel, and boolHome records whether that home view is showing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {
        /// <summary>
        /// Shows pic4 and hides pic44 when any of the twelve self or spouse current-year amounts
        /// yields more than zero. Otherwise only pic4 is hidden, and pic44 keeps its visibility so
        /// that CheckStatus44 can decide it.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetValue(txt_chargegainamidrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0 ||
                SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0 ||
                SetValue(txt_chargeacpoself_cy.Text.Trim()) > 0 || SetValue(txt_chargearezoneself_cy.Text.Trim()) > 0 ||
                SetValue(txt_chargegainamidrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0 ||
                SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0 ||
                SetValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 || SetValue(txt_chargearezonespouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true;
                pic44.Visible = false;
            }
            else
            {
                // Gives the same result as the amounts, so a filled disposal date alone marks the
                // section; for example, a form with only the self date filled still shows pic4.
                if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0 || dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
                {
                    pic4.Visible = true;
                    pic44.Visible = false;
                }
                else
                {
                    pic4.Visible = false;
                }
            }
        }

        /// <summary>
        /// Works like CheckStatus4 for the second set of fields, with the two disposal dates folded
        /// into the same condition, and it hides pic55 whenever pic5 is shown.
        /// </summary>
        private void CheckStatus5()
        {

            if (SetValue(txt_chargegainbmidrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtself_cy.Text.Trim()) > 0 ||
                SetValue(txt_foreignlifebself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtself_cy.Text.Trim()) > 0 ||
                SetValue(txt_chargebcpoself_cy.Text.Trim()) > 0 || SetValue(txt_chargebrezoneself_cy.Text.Trim()) > 0 ||
                SetValue(txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0 ||
                SetValue(txt_foreignlifebspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 ||
                SetValue(txt_chargebcpospouse_cy.Text.Trim()) > 0 || SetValue(txt_chargebrezonespouse_cy.Text.Trim()) > 0 ||
                dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0 || dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            {
                pic5.Visible = false;
            }

        }
        /// <summary>
        /// Runs only while pic1 is hidden, so the current-year marker takes priority. When any of
        /// the twenty last-year boxes passes its threshold, pic11 is shown and moved onto pic1's
        /// position. This method only ever shows pic11, never hides it.
        /// </summary>
        private void CheckStatus11()
        {
            if (!pic1.Visible)
            {
                // Unlike the other sections, these boxes are compared against 1 rather than 0, so
                // a result of exactly 0 never counts here.
                if (SetValue(txt_agricultural_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_developmentland_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_foreignlife_ly.Text.ToString().Trim()) >= 1 ||
                    SetValue(txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1 ||
                     SetValue(txt_commercial_ly.Text.ToString().Trim()) >= 1 ||
                     SetValue(txt_residential_ly.Text.ToString()) > 1 ||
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
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
            }
        }
        /// <summary>
        /// Runs only while pic2 is hidden. The four connected-person name and tax reference boxes
        /// count only when their trimmed text is longer than one character, so a single letter does
        /// not mark the section. The twenty-two amount boxes count when they yield more than zero.
        /// </summary>
        private void CheckStatus22()
        {
            if (!pic2.Visible)
            {
                if (txt_connectedpersonname_ly.Text.Trim().Length > 1 ||
                   txt_connectedpersonnamespouse_ly.Text.Trim().Length > 1 ||
                   txt_connectedpersontaxreference_ly.Text.Trim().Length > 1 ||
                   txt_connectedpersontaxreferencespouse_ly.Text.Trim().Length > 1 ||
                   SetValue(txt_chargeablegainsyear_ly.Text.Trim()) > 0 ||
                   SetValue(txt_connectedpersonloss_ly.Text.Trim()) > 0 ||
                   SetValue(txt_connectedpersonlossspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_chargeablegainsyearspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_lossesinyear_ly.Text.Trim()) > 0 ||
                   SetValue(txt_lossesinyearspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_gainself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_previousgainsrolledoverself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_lossself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_lossforwardself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_exemptionself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_chargeablegainself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_foreignlifehighrt_ly.Text.Trim()) > 0 ||
                   SetValue(txt_losscarriedforwardself_ly.Text.Trim()) > 0 ||
                   SetValue(txt_gainspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_previousgainsrolledoverspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_lossspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_lossforwardspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_exemptionspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_chargeablegainspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_foreignlifehighrtspouse_ly.Text.Trim()) > 0 ||
                   SetValue(txt_losscarriedforwardspouse_ly.Text.Trim()) > 0
                   )
                {
                    // Overlays the last-year marker exactly where the hidden current-year marker
                    // sits.
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }
        /// <summary>
        /// Runs only while pic3 is hidden, and shows pic33 over pic3 when any of the ten self or
        /// spouse relief and consideration amounts from last year yields more than zero.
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
                  SetValue(txt_residentreliefamountspouse_ly.Text.Trim()) > 0 ||
                  SetValue(txt_retirementrelieffamilyamountspouse_ly.Text.Trim()) > 0 ||
                  SetValue(txt_retirementreliefotheramountspouse_ly.Text.Trim()) > 0 ||
                  SetValue(txt_disposalsitechildspouse_ly.Text.Trim()) > 0 ||
                  SetValue(txt_amountconsiderationspouse_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }
        /// <summary>
        /// Runs only while pic4 is hidden. Besides the last-year amounts and disposal dates, any
        /// text in the two current-year business-asset disposal boxes also shows pic44.
        /// CheckStatus4 does not test those boxes, so text there alone leaves pic4 hidden and lets
        /// pic44 appear.
        /// </summary>
        private void CheckStatus44()
        {

            if (!pic4.Visible)
            {
                if (SetValue(txt_chargegainamidrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_ly.Text.Trim()) > 0 ||
                SetValue(txt_foreignlifeaself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtself_ly.Text.Trim()) > 0 ||
                SetValue(txt_chargeacpoself_ly.Text.Trim()) > 0 || SetValue(txt_chargearezoneself_ly.Text.Trim()) > 0 ||
                SetValue(txt_chargegainamidrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_ly.Text.Trim()) > 0 ||
                SetValue(txt_foreignlifeaspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtspouse_ly.Text.Trim()) > 0 ||
                SetValue(txt_chargeacpospouse_ly.Text.Trim()) > 0 || SetValue(txt_chargearezonespouse_ly.Text.Trim()) > 0 ||
                dt_chargeacpodatedisposalself_ly.Text.Trim().Length > 0 || dt_chargeacpodatedisposalspouse_ly.Text.Trim().Length > 0 ||
                txt_chargeadisposalbusinessassetself_cy.Text.Trim().Length > 0 || txt_chargeadisposalbusinessassetspouse_cy.Text.Trim().Length > 0)
                {
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
            }
        }
        /// <summary>
        /// Mirrors CheckStatus44 for the second set of fields, gated on pic5 being hidden and also
        /// triggered by the two current-year business-asset disposal boxes of that set.
        /// </summary>
        private void CheckStatus55()
        {
            if (!pic5.Visible)
            {
                if (SetValue(txt_chargegainbmidrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_foreignlifebself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargebcpoself_ly.Text.Trim()) > 0 || SetValue(txt_chargebrezoneself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainbmidrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_foreignlifebspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargebcpospouse_ly.Text.Trim()) > 0 || SetValue(txt_chargebrezonespouse_ly.Text.Trim()) > 0 ||
                    dt_chargebcpodatedisposalself_ly.Text.Trim().Length > 0 || dt_chargebcpodatedisposalspouse_ly.Text.Trim().Length > 0 ||
                    txt_chargebdisposalbusinessassetself_cy.Text.Trim().Length > 0 || txt_chargebdisposalbusinessassetspouse_cy.Text.Trim().Length > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }
        /// <summary>
        /// Runs only while pic6 is hidden, and shows pic66 over pic6 when any of the six last-year
        /// country, gain or foreign tax relief boxes yields more than zero.
        /// </summary>
        private void CheckStatus66()
        {
            if (!pic6.Visible)
            {
                if (SetValue(txt_countryself_ly.Text.Trim()) > 0 || SetValue(txt_amountofgainself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_countryspouse_ly.Text.Trim()) > 0 || SetValue(txt_amountofgainspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefspouse_ly.Text.Trim()) > 0)
                {
                    pic66.Visible = true;
                    pic66.Top = pic6.Top;
                    pic66.Left = pic6.Left;
                }
            }
        }
        /// <summary>
        /// Shows pic6 and hides pic66 when any of the six current-year country, gain or foreign tax
        /// relief boxes yields more than zero; otherwise it hides pic6 and leaves pic66 for
        /// CheckStatus66.
        /// </summary>
        private void CheckStatus6()
        {

            if (SetValue(txt_countryself_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_countryspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainspouse_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim()) > 0)
            {
                pic6.Visible = true;
                this.pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }
        /// <summary>
        /// Refreshes every section marker and then fits the body panel around the link panel.
        /// </summary>
        public void CallCheckStatus()
        {
            // The single-digit checks must run first, because each double-digit check reads the
            // visibility that its current-year partner has just set.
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
            // Ends the body 8 pixels below the link panel; for example, a link panel at top 18
            // with height 300 gives a body height of 326.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
        }
        /// <summary>
        /// Hides all seven section panels and reruns CheckStatus1 to CheckStatus5, but not
        /// CheckStatus6 or the last-year checks. It returns true on every path.
        /// </summary>
        public bool PanelVisibleFalse()
        {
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


        /// <summary>
        /// Moves forward from the section given by intUtag. The numbers 1, 2, 3 and 4 open the next
        /// section's panel, and any other value saves and returns to the link panel.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            // Does nothing while the link panel is already the visible home view.
            if (!boolHome)
            {
                int intnextid = intUtag;

                switch (intnextid)
                {
                    case 1:
                        // Opening another section returns at once, without saving here.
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
                        // ValidateAll is cleared before saving and read back afterwards. If
                        // SaveData leaves it true, the user stays on the current section and the
                        // layout is not reset.
                        ValidateAll = false;
                        SaveData();
                        if (ValidateAll)
                            return;
                        PanelVisibleFalse();
                        pnl_Link.Visible = true;
                        // Makes the body 2 pixels wider than the link panel, puts the link panel
                        // at top 18 and sets the body 15 pixels taller than the link panel.
                        pnl_Body.Width = pnl_Link.Width + 2;
                        pnl_Link.Top = 18;
                        pnl_Body.Height = pnl_Link.Height + 15;
                        LoadTradeDetails();
                        // Setting boolHome makes later NextInvoke and BackInvoke calls do nothing
                        // until a link handler clears it.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        // Also resets the body height to link height plus 26 (top 18 plus 8),
                        // which replaces the height plus 15 set a few lines above.
                        CallCheckStatus();
                        break;
                }
            }
        }
        /// <summary>
        /// Moves back from the section given by intUtag. The numbers 2, 3, 4 and 5 open the earlier
        /// section, and any other value saves and goes home.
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
                    default:
                        // Unlike NextInvoke, this path does not check ValidateAll, so it returns
                        // to the link panel whatever SaveData reports.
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
        /// Opens the asset details panel by itself and switches the form out of its home view.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // Records this link's Tag in count through SetValue, and every link handler does this
            // first.
            count = SetValue(linkLabel1.Tag);
            pnl_Link.Visible = false;
            // Hides every section panel before one is made visible, so that only the chosen panel
            // shows.
            PanelVisibleFalse();
            pnl_DetailsofAssets.Visible = true;
            // Sizes the body to the panel's right and bottom edges, with the panel placed at top
            // 18.
            pnl_Body.Width = pnl_DetailsofAssets.Width + pnl_DetailsofAssets.Left;
            pnl_DetailsofAssets.Top = 18;
            pnl_Body.Height = pnl_DetailsofAssets.Top + pnl_DetailsofAssets.Height;
            this.txt_agricultural_cy.Focus();
            boolHome = false;
            // Turns the navigation buttons back on, which reverses the btnEnabledFalse call made
            // on the way home.
            objPTaxDetails.btnEnabledTrue();
        }


        /// <summary>
        /// Shows the reliefs panel and the connected-person panel stacked together, with the
        /// connected-person panel 2 pixels below the reliefs panel, and sizes the body to the lower
        /// panel.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_ClaimReliefSpouse.Visible = true;
            pnl_ClaimReliefSpouse.Top = 18;
            pnl_ConnectedPerson.Visible = true;
            pnl_ConnectedPerson.Top = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height + 2;
            pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left;
            pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height;
            // Control.ToString ends with the control's Text, so the caption of the sender picks
            // the branch. A sender whose caption matches neither text skips both branches.
            if (sender.ToString().EndsWith("Claim to Reliefs"))
            {
                this.txt_residentreliefamount_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Gains /losses /net chargeable gains"))
            {
                this.txt_chargeablegainsyear_cy.Focus();
                // Only an arrival from the gains link fills and then saves the connected-person
                // data.
                FillConnectedPerson();
                SaveConnectedPerson();
            }

            txt_residentreliefamount_cy.Focus();
            
            // Marks the form as being inside a section, so NextInvoke and BackInvoke act again.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the net chargeable gain panel at top 18 and sizes the body to its right and bottom
        /// edges.
        /// </summary>
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel4.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stJan.Visible = true;
            pnl_NetChargeableGain1stJan.Top = 18;
            pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height;
            // The focus moves to the self low-rate gain box only when the sender's caption names
            // this section.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2010"))
            {
                this.txt_chargegainalowrtself_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
    }
}
