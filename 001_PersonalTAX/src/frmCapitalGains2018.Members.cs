/*
 * Moves the capital gains form between its section panels and the home list of links, and shows
 * which sections hold data. NextInvoke and BackInvoke turn a section tag into the handler for the
 * next or previous section. Past the last or first section, they call SaveData and go back to the
 * link list. Each linkLabel handler hides every section through PanelVisibleFalse, shows its own
 * panel, sizes pnl_Body around it, clears boolHome and enables the objPTaxDetails buttons. Going
 * home reverses this and reruns CallCheckStatus. The shared state is boolHome, count and
 * ValidateAll.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    // Members the 2018 pieces call and none holds: fields as frmCapitalGains2025 declares them; the
    // double-taxation check, the panel navigation and CallCheckStatus as frmCapitalGains2017 has them.
    public partial class frmCapitalGains2018
    {
        private System.ComponentModel.IContainer components = null;
        public int count;
        /// <summary>
        /// True while the link list is shown; NextInvoke and BackInvoke do nothing while it is set,
        /// and each linkLabel handler clears it.
        /// </summary>
        public bool boolHome;
        /// <summary>
        /// NextInvoke clears this before SaveData; if SaveData leaves it true, the form stays on
        /// the current section instead of returning home.
        /// </summary>
        public bool ValidateAll;
        public bool IsConnectedPersonSaved;
        public bool IsEditConnectedPerson;
        private frmPTaxDetails objPTaxDetails;
        public bool boolChange;
        int intself;

        private void CheckStatus6()
        {

            // Any of six current-year double-taxation fields, self or spouse, that SetValue reads
            // above zero marks section 6 as filled.
            if (SetValue(txt_countryself_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefself_cy.Text.Trim()) > 0 ||
                    SetValue(txt_countryspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountofgainspouse_cy.Text.Trim()) > 0 ||
                    SetValue(txt_amountforeigntaxreliefspouse_cy.Text.Trim()) > 0)
            {
                pic6.Visible = true;
                // Hiding pic66 lets the current-year marker take the place of the prior-year one;
                // CheckStatus66 returns early while pic6 is visible.
                this.pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }

        public void CallCheckStatus()
        {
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
            // Runs the current-year checks before the prior-year ones, because each prior-year
            // check returns early when its current-year marker is visible. Example: with
            // pnl_Link.Top 18 and Height 200, the home view first sets pnl_Body.Height to 215, and
            // this line then makes it 226.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
        }

        public bool PanelVisibleFalse()
        {
            // Hides all seven section panels, then refreshes only the section 1 to 5 markers; it
            // always returns true.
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

                // Tags map to the next section: 1 opens linkLabel3's relief and connected-person
                // view, 2 the January section, 3 linkLabel5's section and 4 linkLabel2's. Any
                // other tag counts as past the last section.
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
                        // Reset first so a true value left over from an earlier save cannot block
                        // the return home; SaveData must run before the check.
                        ValidateAll = false;
                        SaveData();
                        if (ValidateAll)
                            return;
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

        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                int intnextid = intUtag;

                // Tags map to the previous section: 2 opens the asset details, 3 the relief view,
                // 4 the January section and 5 linkLabel5's. Any other tag returns home.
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
                        // Unlike NextInvoke, this path returns home after SaveData without looking
                        // at ValidateAll.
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
            // count keeps the Tag of the section link opened last, read through SetValue.
            count = SetValue(linkLabel1.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DetailsofAssets.Visible = true;
            // The body is made wide enough to reach the panel's right edge, and its height is set
            // after Top so it ends at the panel's bottom.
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
            // The connected-person panel is stacked 2 pixels below the relief panel, and the body
            // is sized to end with it.
            pnl_ConnectedPerson.Top = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height + 2;
            pnl_Body.Width = pnl_ConnectedPerson.Width + pnl_ConnectedPerson.Left;
            pnl_Body.Height = pnl_ConnectedPerson.Top + pnl_ConnectedPerson.Height;
            // A Label's ToString ends with its Text, so these tests match only when the caller is
            // the link with that caption; other senders, such as navigation buttons, match neither
            // branch.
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

            // Whichever branch ran, this final call leaves focus on the self resident relief
            // field.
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
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2010"))
            {
                this.txt_chargegainalowrtself_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

    }
}
