/*
 * Part of a capital gains entry form that switches between a home list of section links and one
 * detail section at a time, and marks which sections already hold figures. Each link click hides
 * every section panel, shows its own panel at the top, resizes the body panel to fit, focuses a
 * first field and enables the host's buttons. NextInvoke and BackInvoke use the open section's tag
 * to move to another section, or they save, return to the link list and disable the buttons. The
 * CheckStatus methods set marker pictures for current-year (cy) and last-year (ly) figures, and
 * SetData copies every current-year field into objCapitalGains.
 */
using System;

using System.Resources;
using System.Windows.Forms;

using Newtonsoft.Json;
using PT_BusinessLayer;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmCapitalGains2009 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Shows pic4 when any current-year field of this group is above zero, and hides the
        /// last-year marker pic44 so the two never show together. When every field is zero or
        /// below, only pic4 is hidden and pic44 is left as it was, for CheckStatus44 to decide.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetValue(txt_chargegainamid22rtself_cy.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainamid22rtspouse_cy.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainamidrtself_cy.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainamidrtspouse_cy.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0 ||
                   SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0 ||
                   SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0 ||
                   SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0)
                {
                    pic4.Visible = true;
                    pic44.Visible = false;
                }
                else
                    pic4.Visible = false;
        }
        /// <summary>
        /// Same rule as CheckStatus4 for the second group of chargeable gain fields: any positive
        /// current-year value shows pic5 and hides pic55, otherwise pic5 alone is hidden.
        /// </summary>
        private void CheckStatus5()
        {

            if (SetValue(txt_chargegainbmidrtself_cy.Text.Trim()) > 0 ||
                            SetValue(txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0 ||
                            SetValue(txt_chargegainblowrtself_cy.Text.Trim()) > 0 ||
                            SetValue(txt_chargegainbhighrtself_cy.Text.Trim()) > 0 ||
                            SetValue(txt_foreignlifebself_cy.Text.Trim()) > 0 ||
                            SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 ||
                            SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 ||
                            SetValue(txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0 ||
                            SetValue(txt_foreignlifebspouse_cy.Text.Trim()) > 0)
                {
                    pic5.Visible = true;
                    pic55.Visible = false;
                }
            else
                pic5.Visible = false;
        }

        /// <summary>
        /// Runs only when the current-year marker pic1 is hidden, so a current-year entry always
        /// takes precedence over a last-year one. The test here is "&gt;= 1", while the other
        /// last-year checks use "&gt; 0".
        /// </summary>
        private void CheckStatus11()
        {
            if (!this.pic1.Visible)
            {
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
                    // The last-year marker is placed exactly over the current-year marker's spot,
                    // so either marker appears in the same place beside the link. Nothing here
                    // hides pic11 when all fields are empty; it stays as it was.
                    pic11.Visible = true;
                    pic11.Top = pic1.Top;
                    pic11.Left = pic1.Left;
                }
            }
        }

        private void CheckStatus22()
        {
        }

        /// <summary>
        /// Same pattern for the relief section: with pic3 hidden, any positive last-year relief,
        /// gain, loss or exemption value, for self or spouse, shows pic33 in pic3's position.
        /// </summary>
        private void CheckStatus33()
        {

          if (!this.pic3.Visible)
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
                SetValue(txt_amountconsiderationspouse_ly.Text.Trim()) > 0 ||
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
                SetValue(txt_losscarriedforwardspouse_ly.Text.Trim()) > 0)
                {
                    // pic33 borrows pic3's Top and Left so both markers share one position, and
                    // only one of them is meant to show.
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        /// <summary>
        /// Checks last-year values only when pic4 is hidden, which depends on CheckStatus4 having
        /// already run during the same refresh.
        /// </summary>
        private void CheckStatus44()
        {
            if (!this.pic4.Visible)
            {
                if (SetValue(txt_chargegainamid22rtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainamid22rtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainamidrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainamidrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainalowrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainahighrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_foreignlifeaself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainalowrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainahighrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_foreignlifeaspouse_ly.Text.Trim()) > 0)
                {
                    // Placing pic44 over pic4's coordinates lets the last-year marker stand in for
                    // the current-year one. The marker is never hidden in this method;
                    // CheckStatus4 hides it when current-year values appear.
                    pic44.Visible = true;
                    pic44.Top = pic4.Top;
                    pic44.Left = pic4.Left;
                }
            }
        }
        /// <summary>
        /// Last-year counterpart of CheckStatus5: with pic5 hidden, any positive value among these
        /// eight last-year fields shows pic55 at pic5's location.
        /// </summary>
        private void CheckStatus55()
        {

            if (!this.pic5.Visible)
            {
                if (SetValue(txt_chargegainbmidrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainbmidrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainblowrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainbhighrtself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_foreignlifebself_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainblowrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_chargegainbhighrtspouse_ly.Text.Trim()) > 0 ||
                    SetValue(txt_foreignlifebspouse_ly.Text.Trim()) > 0)
                {
                    pic55.Visible = true;
                    pic55.Top = pic5.Top;
                    pic55.Left = pic5.Left;
                }
            }
        }

        /// <summary>
        /// Refreshes every marker. The current-year checks must run before the last-year checks,
        /// because each last-year check reads its current-year marker's Visible flag to decide
        /// whether to act.
        /// </summary>
        public void CallCheckStatus()
        {
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus3();
            this.CheckStatus4();
            this.CheckStatus5();
            this.CheckStatus11();
            this.CheckStatus22();
            this.CheckStatus33();
            this.CheckStatus44();
            this.CheckStatus55();
            // Sizes the body to end 8 pixels below the link panel. For example, pnl_Link.Top 18
            // and Height 200 give a body height of 226.
            this.pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
        }


        /// <summary>
        /// Hides all four section panels before another panel is shown or the link list is
        /// restored. It then refreshes only the current-year markers and returns true
        /// unconditionally, so the result carries no information.
        /// </summary>
        public Boolean PanelVisibleFalse()
        {
            this.pnl_DetailsofAssets.Visible = false;
            this.pnl_ClaimReliefSpouse.Visible = false;
            this.pnl_NetChargeableGain1stJan.Visible = false;
            this.pnl_NetChargeableGain1stOct.Visible = false;
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus3();
            this.CheckStatus4();
            this.CheckStatus5();

            return true;
        }


        /// <summary>
        /// Acts only while a section is open, so nothing happens when boolHome is true. intUtag is
        /// the tag of the open section, stored in count by the link handlers: 1 moves on to the
        /// relief section and 2 moves to the net chargeable gain panels.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 1:
                        this.linkLabel3_Click(sender, e);
                        break;
                    case 2:
                        this.linkLabel4_Click(sender, e);
                        break;
                    // Any other tag saves the entered data and returns to the link list. The order
                    // matters: panels are hidden first, then the list is placed at top 18, and the
                    // body is sized to the list width plus 2 and its height plus 15.
                    default:
                        this.SaveData();
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_Body.Width = pnl_Link.Width + 2;
                        this.pnl_Link.Top = 18;
                        this.pnl_Body.Height = pnl_Link.Height + 15;
                        // Marks the form as on the home list, so later NextInvoke or BackInvoke
                        // calls do nothing until a link is clicked again.
                        boolHome = true;
                        this.objPTaxDetails.btnEnabledFalse();
                        // The marker refresh also sets the body height again, to pnl_Link.Top +
                        // Height + 8, replacing the height set two lines above. With Top 18 and
                        // Height 200, the height set above is 215 and the final value is 226.
                        this.CallCheckStatus();
                        break;
                }
            }
        }

        /// <summary>
        /// Mirrors NextInvoke for the backward direction: tag 2 opens the asset details section and
        /// tag 3 calls the relief-section handler. Every other tag saves the data and returns to
        /// the link list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                {
                    case 2:
                        this.linkLabel1_Click(sender, e);
                        break;
                    case 3:
                        this.linkLabel3_Click(sender, e);
                        break;
                    // Same return-to-list sequence as NextInvoke's default branch: save, hide
                    // panels, show and position the link list, set boolHome, disable the host's
                    // buttons and refresh the markers.
                    default:
                        this.SaveData();
                        this.PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_Body.Width = pnl_Link.Width + 2;
                        this.pnl_Link.Top = 18;
                        this.pnl_Body.Height = pnl_Link.Height + 15;
                        boolHome = true;
                        this.objPTaxDetails.btnEnabledFalse();
                        this.CallCheckStatus();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the asset details section. The link's Tag is stored in count, which is how
        /// NextInvoke and BackInvoke later know which section is open.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel1.Tag);
            this.pnl_Link.Visible = false;
            // All panels are hidden before the chosen one is shown, so only one section is visible
            // at a time.
            this.PanelVisibleFalse();

            this.pnl_DetailsofAssets.Visible = true;
            // Width adds the panel's Left offset so the body covers the panel from the body's own
            // edge. For example, Left 10 and Width 600 give a body width of 610.
            this.pnl_Body.Width = pnl_DetailsofAssets.Width + pnl_DetailsofAssets.Left;
            this.pnl_DetailsofAssets.Top = 18;
            // Height is the panel's Top (18) plus its height, so the body ends at the panel's
            // bottom edge.
            this.pnl_Body.Height = pnl_DetailsofAssets.Top + pnl_DetailsofAssets.Height;

            txt_agricultural_cy.Focus();
            // Clearing boolHome lets NextInvoke and BackInvoke respond while this section is open,
            // and btnEnabledTrue turns on the host's navigation buttons.
            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();

        }

        /// <summary>
        /// Opens the relief section with the same sequence as linkLabel1_Click: store the tag in
        /// count, hide the list and every panel, show this panel at top 18, fit the body, then
        /// focus the first relief field.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            this.pnl_Link.Visible = false;
            this.PanelVisibleFalse();

            this.pnl_ClaimReliefSpouse.Visible = true;
            this.pnl_ClaimReliefSpouse.Top = 18;
            this.pnl_Body.Width = pnl_ClaimReliefSpouse.Width + pnl_ClaimReliefSpouse.Left;
            this.pnl_Body.Height = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height;
            txt_residentreliefamount_cy.Focus();

            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();

        }

        /// <summary>
        /// Opens the net chargeable gain section, which uses two panels stacked one above the other
        /// instead of one.
        /// </summary>
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel4.Tag);
            this.pnl_Link.Visible = false;
            this.PanelVisibleFalse();

            this.pnl_NetChargeableGain1stJan.Visible = true;
            this.pnl_NetChargeableGain1stJan.Top = 18;
            this.pnl_NetChargeableGain1stOct.Visible = true;
            // The second panel starts 2 pixels below the first. For example, Jan panel Top 18 and
            // Height 300 put the Oct panel at Top 320.
            this.pnl_NetChargeableGain1stOct.Top = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height + 2;
            // The body is sized from the lower panel, because it holds the bottom edge of the
            // pair.
            this.pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            this.pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;

            // The field to focus is chosen from the end of sender's string form. If the sender's
            // text matches neither label, for example when called from NextInvoke with a button as
            // sender, no field is focused.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2007"))
            {
                txt_chargegainalowrtself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2007"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }

            // As with the other sections, this leaves the home state and enables the host's
            // buttons so Next and Back can act.
            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();

        }


        /// <summary>
        /// Copies only the current-year (cy) inputs into objCapitalGains; last-year fields are not
        /// copied. Numeric text goes through SetDoubleValue after trimming, and each checkbox
        /// becomes the string "Yes" or "No".
        /// </summary>
        public void SetData()
        {
            objCapitalGains.agriaggconsid = this.SetDoubleValue(txt_agriaggconsid_cy.Text.Trim());
            objCapitalGains.agricultural = this.SetDoubleValue(txt_agricultural_cy.Text.Trim());
            objCapitalGains.agriculturalacreage = this.SetDoubleValue(txt_agriculturalacreage_cy.Text.Trim());
            objCapitalGains.amountconsiderationself = this.SetDoubleValue(txt_amountconsiderationself_cy.Text.Trim());
            objCapitalGains.amountconsiderationspouse = this.SetDoubleValue(txt_amountconsiderationspouse_cy.Text.Trim());
            objCapitalGains.chargeablegainself = this.SetDoubleValue(txt_chargeablegainself_cy.Text.Trim());
            objCapitalGains.chargeablegainspouse = this.SetDoubleValue(txt_chargeablegainspouse_cy.Text.Trim());
            objCapitalGains.chargegainahighrtself = this.SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            objCapitalGains.chargegainahighrtspouse = this.SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainalowrtself = this.SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            objCapitalGains.chargegainalowrtspouse = this.SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtself = this.SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            objCapitalGains.chargegainbhighrtspouse = this.SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainblowrtself = this.SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            objCapitalGains.chargegainblowrtspouse = this.SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            objCapitalGains.commercial = this.SetDoubleValue(txt_commercial_cy.Text.Trim());
            objCapitalGains.commercialaggconsid = this.SetDoubleValue(txt_commercialaggconsid_cy.Text.Trim());
            objCapitalGains.devaggconsid = this.SetDoubleValue(txt_devaggconsid_cy.Text.Trim());
            objCapitalGains.developmentland = this.SetDoubleValue(txt_developmentland_cy.Text.Trim());
            objCapitalGains.developmentlandacreage = this.SetDoubleValue(txt_developmentlandacreage_cy.Text.Trim());
            // Checkbox states are stored as the strings "Yes" and "No" rather than as booleans. An
            // unchecked box gives "No", so the property is always set.
            if (chk_disposalconnectpartiesself.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesself = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesself = "No";
            }
            if (chk_disposalconnectpartiesspouse.Checked == true)
            {
                objCapitalGains.disposalconnectpartiesspouse = "Yes";
            }
            else
            {
                objCapitalGains.disposalconnectpartiesspouse = "No";
            }
            objCapitalGains.disposalsitechildself = this.SetDoubleValue(txt_disposalsitechildself_cy.Text.Trim());
            objCapitalGains.disposalsitechildspouse = this.SetDoubleValue(txt_disposalsitechildspouse_cy.Text.Trim());
            objCapitalGains.exemptionself = this.SetDoubleValue(txt_exemptionself_cy.Text.Trim());
            objCapitalGains.exemptionspouse = this.SetDoubleValue(txt_exemptionspouse_cy.Text.Trim());
            objCapitalGains.foreignlife = this.SetDoubleValue(txt_foreignlife_cy.Text.Trim());
            objCapitalGains.foreignlifeaggconsid = this.SetDoubleValue(txt_foreignlifeaggconsid_cy.Text.Trim());
            objCapitalGains.foreignlifeaself = this.SetDoubleValue(txt_foreignlifeaself_cy.Text.Trim());
            objCapitalGains.foreignlifeaspouse = this.SetDoubleValue(txt_foreignlifeaspouse_cy.Text.Trim());
            objCapitalGains.foreignlifebself = this.SetDoubleValue(txt_foreignlifebself_cy.Text.Trim());
            objCapitalGains.foreignlifebspouse = this.SetDoubleValue(txt_foreignlifebspouse_cy.Text.Trim());
            objCapitalGains.foreignlifehighrt = this.SetDoubleValue(txt_foreignlifehighrt_cy.Text.Trim());
            objCapitalGains.foreignlifehighrtspouse = this.SetDoubleValue(txt_foreignlifehighrtspouse_cy.Text.Trim());
            objCapitalGains.gainself = this.SetDoubleValue(txt_gainself_cy.Text.Trim());
            objCapitalGains.gainspouse = this.SetDoubleValue(txt_gainspouse_cy.Text.Trim());
            objCapitalGains.losscarriedforwardself = this.SetDoubleValue(txt_losscarriedforwardself_cy.Text.Trim());
            objCapitalGains.losscarriedforwardspouse = this.SetDoubleValue(txt_losscarriedforwardspouse_cy.Text.Trim());
            objCapitalGains.lossforwardself = this.SetDoubleValue(txt_lossforwardself_cy.Text.Trim());
            objCapitalGains.lossforwardspouse = this.SetDoubleValue(txt_lossforwardspouse_cy.Text.Trim());
            objCapitalGains.lossself = this.SetDoubleValue(txt_lossself_cy.Text.Trim());
            objCapitalGains.lossspouse = this.SetDoubleValue(txt_lossspouse_cy.Text.Trim());
            // The same Yes/No conversion applies to the market-acquisition flags, for self and for
            // spouse.
            if (chk_mktacqself.Checked == true)
            {
                objCapitalGains.mktacqself = "Yes";
            }
            else
            {
                objCapitalGains.mktacqself = "No";
            }
            if (chk_mktacqspouse.Checked == true)
            {
                objCapitalGains.mktacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.mktacqspouse = "No";
            }
            objCapitalGains.offshorefundshighrt = this.SetDoubleValue(txt_offshorefundshighrt_cy.Text.Trim());
            objCapitalGains.offshorefundshighrtaggconsid = this.SetDoubleValue(txt_offshorefundshighrtaggconsid_cy.Text.Trim());
            // The same Yes/No conversion applies to the org-acquisition flags.
            if (chk_orgacqself.Checked == true)
            {
                objCapitalGains.orgacqself = "Yes";
            }
            else
            {
                objCapitalGains.orgacqself = "No";
            }
            if (chk_orgacqspouse.Checked == true)
            {
                objCapitalGains.orgacqspouse = "Yes";
            }
            else
            {
                objCapitalGains.orgacqspouse = "No";
            }
            objCapitalGains.otherassets = this.SetDoubleValue(txt_otherassets_cy.Text.Trim());
            objCapitalGains.otherassetsaggconsid = this.SetDoubleValue(txt_otherassetsaggconsid_cy.Text.Trim());
            // The free-text "other" descriptions are copied as trimmed strings with no numeric
            // conversion, so an empty box gives an empty string.
            objCapitalGains.otherspecify = this.medit_otherspecify_cy.Text.Trim();
            objCapitalGains.otherspecifyspouse = this.medit_otherspecifyspouse_cy.Text.Trim();
            objCapitalGains.previousgainsrolledoverself = this.SetDoubleValue(txt_previousgainsrolledoverself_cy.Text.Trim());
            objCapitalGains.previousgainsrolledoverspouse = this.SetDoubleValue(txt_previousgainsrolledoverspouse_cy.Text.Trim());
            objCapitalGains.residential = this.SetDoubleValue(txt_residential_cy.Text.Trim());
            objCapitalGains.residentialaggconsid = this.SetDoubleValue(txt_residentialaggconsid_cy.Text.Trim());
            objCapitalGains.residentreliefamount = this.SetDoubleValue(txt_residentreliefamount_cy.Text.Trim());
            // The target property name differs from the text box name here: the spouse's resident
            // relief amount is stored in residentreliefspouse.
            objCapitalGains.residentreliefspouse = this.SetDoubleValue(txt_residentreliefamountspouse_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamount = this.SetDoubleValue(txt_retirementrelieffamilyamount_cy.Text.Trim());
            objCapitalGains.retirementrelieffamilyamountspouse = this.SetDoubleValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramount = this.SetDoubleValue(txt_retirementreliefotheramount_cy.Text.Trim());
            objCapitalGains.retirementreliefotheramountspouse = this.SetDoubleValue(txt_retirementreliefotheramountspouse_cy.Text.Trim());
            objCapitalGains.sharesexchanged = this.SetDoubleValue(txt_sharesexchanged_cy.Text.Trim());
            objCapitalGains.sharesexchangedaggconsid = this.SetDoubleValue(txt_sharesexchangedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesquotedaggconsid = this.SetDoubleValue(txt_sharesquotedaggconsid_cy.Text.Trim());
            objCapitalGains.sharesunquotedaggconsid = this.SetDoubleValue(txt_sharesunquotedaggconsid_cy.Text.Trim());
            objCapitalGains.totalconsid = this.SetDoubleValue(txt_totalconsid_cy.Text.Trim());
            objCapitalGains.venturefuncapaggconsid = this.SetDoubleValue(txt_venturefuncapaggconsid_cy.Text.Trim());
            // The mid-rate chargeable gain fields come last. These are also the inputs that
            // CheckStatus4 and CheckStatus5 read for the current-year markers.
            objCapitalGains.chargegainamid22rtself = this.SetDoubleValue(txt_chargegainamid22rtself_cy.Text.Trim());
            objCapitalGains.chargegainamid22rtspouse = this.SetDoubleValue(txt_chargegainamid22rtspouse_cy.Text.Trim());
            objCapitalGains.chargegainamidrtself = this.SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            objCapitalGains.chargegainamidrtspouse = this.SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtself = this.SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            objCapitalGains.chargegainbmidrtspouse = this.SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
        }
    }
}
