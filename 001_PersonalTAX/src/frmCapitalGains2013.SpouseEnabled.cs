/*
 * Drives part of a WinForms capital gains tax form built on DevExpress controls. It turns groups
 * of inputs on, off, visible or hidden, applies the chosen skin to panels, and keeps the two
 * chargeable gain totals in step with their parts. Each band TextChanged handler marks the form as
 * edited through boolChange, then recomputes either the self or the spouse total from the text of
 * every band box. The double taxation relief section switches between a grid browse panel and an
 * editor panel, and its buttons share intTaxationNo, which LoadTradeDetails, btnAdd_Click and
 * btnEdit_Click each overwrite before GetData reads it. Navigation handlers follow one order: hide
 * the link panel, hide the other panels, show one panel at Top 18, then size pnl_Body to that
 * panel's right and bottom edges.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.BandedGrid;
using PT_BusinessLayer;
using Personal_TAX;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : frm_Master
    {
        #region Form Validation
        /// <summary>
        /// Enables the spouse current-year inputs, including the checkboxes, the other-specify memo
        /// and the two disposal date editors. In the same pass it also enables several self-column
        /// boxes such as txt_gainself_cy and txt_chargeablegainself_cy. It only ever sets Enabled
        /// to true, so calling it twice has the same effect as calling it once.
        /// </summary>
        private void SpouseEnabled()
        {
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

            // The CPO, relief-zone and disposal-date controls for bands A and B, together with
            // chk_eleccgtspouse, are enabled after the rate boxes. Each line only sets its own
            // flag, so the order of these lines has no effect.
            txt_chargeacpospouse_cy.Enabled = true;
            dt_chargeacpodatedisposalspouse_cy.Enabled = true;
            txt_chargearezonespouse_cy.Enabled = true;
            txt_chargebcpospouse_cy.Enabled = true;
            dt_chargebcpodatedisposalspouse_cy.Enabled = true;
            txt_chargebrezonespouse_cy.Enabled = true;
            chk_eleccgtspouse.Enabled = true;
        }
        #endregion

        #region Last Year Details
        /// <summary>
        /// Makes the last-year panels and labels visible again. It only restores Visible. The
        /// Location changes that DisabledLastYearDetails makes to other panels and labels are not
        /// undone here, so after a disable the remaining columns keep their moved positions.
        /// </summary>
        private void EnabledLastYearDetails()
        {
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
            panel16.Visible = true;
            label133.Visible = true;
            panel20.Visible = true;
            panel22.Visible = true;
            panel24.Visible = true;
            label139.Visible = true;
        }
        /// <summary>
        /// Hides the last-year panels and labels, then moves the current-year controls into the
        /// gaps. Most targets are fixed pixel points, so they assume the designer layout the form
        /// was built with. A few moves are taken from other controls or are relative, as noted
        /// below.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            label125.Visible = false;
            label123.Visible = false;
            panel2.Location = new Point(195, 106);
            panel4.Location = new Point(338, 107);
            panel6.Location = new Point(624, 49);
            // label125 has just been hidden, but its Location is still valid. label126 therefore
            // takes exactly the slot the hidden label used, and label124 does the same with
            // label123.
            label126.Location = label125.Location;
            label124.Location = label123.Location;
            label4.Location = new Point(624, 35);
            //disabled freehold
            panel7.Visible = false;
            panel9.Visible = false;
            panel11.Location = new Point(627, 66);
            panel26.Location = new Point(627, 65);
            //disabled lease
            panel8.Location = new Point(450, 46);
            label85.Location = new Point(450, 30);
            label86.Location = new Point(643, 30);
            //disabled pension
            panel12.Visible = false;
            panel14.Visible = false;
            panel13.Location = new Point(450, 43);
            label97.Location = new Point(450, 29);
            label98.Location = new Point(643, 29);
            //disabled private
            panel16.Visible = false;
            panel17.Location = new Point(450, 62);
            label133.Visible = false;
            label132.Location = new Point(450, 45);
            //disabled ginseng
            panel20.Visible = false;
            panel22.Visible = false;
            panel24.Visible = false;
            panel23.Location = new Point(450, 316);
            label139.Visible = false;
            label60.Location = new Point(450, 27);
            label55.Location = new Point(643, 27);
            //disabled aritificial(org)
            panel18.Location = new Point(435, 67);
            panel19.Location = new Point(435, 66);
            panel27.Location = new Point(435, 65);
            //disabled artificial(mkt)
            panel28.Location = new Point(435, 320);
            panel29.Location = new Point(627, 66);
            panel30.Location = new Point(627, 320);
            panel31.Location = new Point(610, 68);

            panel93.Visible = false;
            panel91.Visible = false;
            // panel93 and panel91 are hidden first and their positions are then copied. As a
            // result, panel92 and panel90 sit where the hidden panels were.
            panel92.Location = new Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new Point(panel91.Location.X, panel91.Location.Y);
            // These two moves are relative to the label's current position, so every call shifts
            // them again. Two calls move label304 100 pixels left and label299 40 pixels left,
            // while the fixed-point moves above land in the same place each time.
            label304.Location = new Point(label304.Location.X - 50, label304.Location.Y);
            label299.Location = new Point(label299.Location.X - 20, label299.Location.Y);
        }
        #endregion

        #region CheckTheme
        /// <summary>
        /// Applies the theme named in BriteRel.ThemeSkinName to the given panel. A name not
        /// listed here leaves the panel unchanged, with no error.
        /// </summary>
        private void CheckTheme(DevExpress.XtraEditors.PanelControl pnl)
        {
            // A switch on a string compares exactly and case-sensitively. A value such as "blue",
            // or "Blue" with a trailing space, matches no case and leaves the panel as it was.
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World":
                    RelateFunctions.ChangeThemeAsphaltWorld(pnl);
                    break;
                case "Black":
                    RelateFunctions.ChangeThemeBlack(pnl);
                    break;
                case "Blue":
                    RelateFunctions.ChangeThemeBlue(pnl);
                    break;
                case "Caramel":
                    RelateFunctions.ChangeThemeCaramel(pnl);
                    break;
                case "Coffee":
                    RelateFunctions.ChangeThemeCoffie(pnl);
                    break;
                case "Flat":
                    RelateFunctions.ChangeThemeFlat(pnl);
                    break;
                case "Glass Oceans":
                    RelateFunctions.ChangeThemeGlassOceans(pnl);
                    break;
                case "iMaginary":
                    RelateFunctions.ChangeThemeiMaginary(pnl);
                    break;
                case "Lilian":
                    RelateFunctions.ChangeThemeLilian(pnl);
                    break;
                case "Liquid Sky":
                    RelateFunctions.ChangeThemeLiquidSky(pnl);
                    break;
                case "London Liquid Sky":
                    RelateFunctions.ChangeThemeLondonLiquidSky(pnl);
                    break;
                case "Money Twins":
                    RelateFunctions.ChangeThemeMoneyTwins(pnl);
                    break;
                case "Office2003":
                    RelateFunctions.ChangeThemeOffice2003(pnl);
                    break;
                case "Office 2007 Black":
                    RelateFunctions.ChangeThemeOffice2007Black(pnl);
                    break;
                case "Office 2007 Blue":
                    RelateFunctions.ChangeThemeOffice2007Blue(pnl);
                    break;
                case "Office 2007 Silver":
                    RelateFunctions.ChangeThemeOffice2007Silver(pnl);
                    break;
                case "Stardust":
                    RelateFunctions.ChangeThemeStardust(pnl);
                    break;
                case "Xmas 2008 Blue":
                    RelateFunctions.ChangeThemeXmas2008Blue(pnl);
                    break;
                case "Style3D":
                    RelateFunctions.ChangeThemeStyle3D(pnl);
                    break;
                case "UltraFlat":
                    RelateFunctions.ChangeThemeUltraFlat(pnl);
                    break;
            }
        }
        #endregion

        #region For Current Tax
        /// <summary>
        /// Disables six panels in the current-year section. In WinForms a disabled container blocks
        /// input to every control inside it. The panel's inputs therefore stay unusable until the
        /// panel itself is enabled, whatever the children's own Enabled flags say.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_ClaimReliefSpouse.Enabled = false;
            pnl_DetailsofAssets.Enabled = false;
            pnl_NetChargeableGain1stJan.Enabled = false;
            pnl_DoubleTaxationBrw.Enabled = false;
            pnl_NetChargeableGain1stOct.Enabled = false;
            pnl_DoubleTaxation.Enabled = false;
        }
        #endregion

        #region Othe Specify Enter
        /// <summary>
        /// Swallows only a typed minus sign by marking the key handled, so the control never
        /// receives it. Every other key, including digits and letters, passes through unchanged.
        /// </summary>
        private void txt_agricultural_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar.ToString() == "-"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears any selection on entry and moves the caret past the existing text. Typing after
        /// tabbing into the memo then adds to what is there instead of replacing highlighted text.
        /// </summary>
        private void medit_otherspecify_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecify_cy.DeselectAll();
            medit_otherspecify_cy.SelectionStart = medit_otherspecify_cy.Text.Length + 1;
        }

        /// <summary>
        /// Spouse counterpart of medit_otherspecify_cy_Enter, using the same
        /// deselect-then-move-caret order.
        /// </summary>
        private void medit_otherspecifyspouse_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = medit_otherspecifyspouse_cy.Text.Length + 1;
        }
        #endregion

        #region G1T3
        /// <summary>
        /// Reads thirteen band boxes for the self column, converts each trimmed text with
        /// SetDoubleValue and writes the plain sum to txt_chargeablegainself_cy.EditValue. No
        /// rounding, capping or sign check happens here, so a negative band lowers the total.
        /// Example: A mid rate 1000, A high rate 250.5 and the other eleven boxes converting to 0
        /// give a Total of 1250.5.
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            double chargegainahighrtself_cy = 0;
            double chargegainalowrtself_cy = 0;
            double chargegainbhighrtself_cy = 0;
            double chargegainblowrtself_cy = 0;
            double chargegainbmidrtself_cy = 0;
            double chargegainbmediumrtself_cy = 0;
            double chargeacpoself_cy = 0;
            double chargebcpoself_cy = 0;
            double chargearezoneself_cy = 0;
            double chargebrezoneself_cy = 0;
            double chargeadisposalbusinessassetself_cy = 0;
            double chargebdisposalbusinessassetself_cy = 0;




            double Total = 0;

            // The A mid rate value is declared and read in one step rather than pre-declared with
            // the others. It still joins the sum like every other band.
            double chargegainAMidRtSelf_cy = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());

            chargegainahighrtself_cy = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            chargegainalowrtself_cy = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            chargeacpoself_cy = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            chargearezoneself_cy = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());

            chargeadisposalbusinessassetself_cy = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());

            chargegainbmidrtself_cy = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());

            chargegainbmediumrtself_cy = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());

            chargegainbhighrtself_cy = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            chargegainblowrtself_cy = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            chargebcpoself_cy = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            chargebrezoneself_cy = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            chargebdisposalbusinessassetself_cy = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());


            Total = chargegainAMidRtSelf_cy +
                    chargegainahighrtself_cy +
                    chargegainalowrtself_cy +
                    chargeacpoself_cy +
                    chargearezoneself_cy +
                    chargegainbmidrtself_cy +
                    chargegainbmediumrtself_cy +
                    chargegainbhighrtself_cy +
                    chargegainblowrtself_cy +
                    chargebcpoself_cy +
                    chargebrezoneself_cy +
                    chargeadisposalbusinessassetself_cy +
                    chargebdisposalbusinessassetself_cy;

            // Assigning EditValue replaces the displayed total, so the box always shows the latest
            // recomputation rather than a running figure.
            txt_chargeablegainself_cy.EditValue = Total;
        }
        /// <summary>
        /// Spouse counterpart of SumNetChargeableGainSelf. Each spouse band box read below is
        /// trimmed, converted by SetDoubleValue and added, and the result replaces
        /// txt_chargeablegainspouse_cy.EditValue. Example: B low rate 400 and B high rate 600, with
        /// the rest at 0, give 1000.
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {

            double chargegainahighrtspouse_cy = 0;
            double chargegainalowrtspouse_cy = 0;
            double chargegainbhighrtspouse_cy = 0;
            double chargegainblowrtspouse_cy = 0;
            double chargegainbmidrtspouse_cy = 0;
            double chargegainbmediumrtspouse_cy = 0;
            double chargeacpospouse_cy = 0;
            double chargebcpospouse_cy = 0;
            double chargearezonespouse_cy = 0;
            double chargebrezonespouse_cy = 0;
            double chargeadisposalbusinessassetspouse_cy = 0;
            double chargebdisposalbusinessassetspouse_cy = 0;


            double Total = 0;

            double chargegainAMidRtSpouse_cy = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            chargegainahighrtspouse_cy = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            chargegainalowrtspouse_cy = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            chargeacpospouse_cy = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
            chargearezonespouse_cy = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
            chargegainbmidrtspouse_cy = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            chargegainbhighrtspouse_cy = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            chargegainblowrtspouse_cy = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            chargebcpospouse_cy = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            chargebrezonespouse_cy = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());
            chargeadisposalbusinessassetspouse_cy = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            chargebdisposalbusinessassetspouse_cy = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());


            Total = chargegainAMidRtSpouse_cy +
                    chargegainahighrtspouse_cy +
                    chargegainalowrtspouse_cy +
                    chargeacpospouse_cy +
                    chargearezonespouse_cy +
                    chargegainbmidrtspouse_cy +
                    chargegainbmediumrtspouse_cy +
                    chargegainbhighrtspouse_cy +
                    chargegainblowrtspouse_cy +
                    chargebcpospouse_cy +
                    chargebrezonespouse_cy +
                    chargeadisposalbusinessassetspouse_cy +
                    chargebdisposalbusinessassetspouse_cy;


            txt_chargeablegainspouse_cy.EditValue = Total;
        }

        /// <summary>
        /// Every band TextChanged handler in this file follows this pattern: first set boolChange
        /// so the form counts as edited, then recompute the matching column's total. Because the
        /// total is rebuilt from all boxes, no handler needs to know which box changed, and each
        /// keystroke yields a fresh total.
        /// </summary>
        private void txt_chargegainalowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainahighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }
        private void txt_chargegainblowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainbhighrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        /// <summary>
        /// Spouse handlers call only SumNetChargeableGainSpouse, so editing a spouse band never
        /// touches the self total, and the reverse holds for self handlers.
        /// </summary>
        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }
        private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }
        private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }
        #endregion

        #region Button And Link Clicks
        /// <summary>
        /// Opens the net chargeable gain from 1st October panel. count is taken from the link's Tag
        /// through SetValue before anything is hidden. After PanelVisibleFalse the panel is shown
        /// 18 pixels from the top, and pnl_Body is sized to its right and bottom edges. Example: a
        /// panel at Left 10 with Width 700 and Height 400 gives a body 710 wide and 418 high.
        /// </summary>
        private void linkLabel5_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel5.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stOct.Visible = true;


            pnl_NetChargeableGain1stOct.Top = 18;
            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;


            // Focus moves to the self B low rate box only when the sender's ToString text ends
            // with this exact caption. Any other text leaves focus where it was.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }

            // Every navigation handler in this file clears boolHome and calls btnEnabledTrue on
            // objPTaxDetails as its last steps, after the new panel is in place.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void txt_chargegainamidrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainamidrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Starts a new double taxation relief entry. BriteRel.Validate is cleared first.
        /// intTaxationNo is then set to one above what FetchCapitalGainsMaxTaxationNO returns for
        /// the current client, tax year id and tax year, so a returned 3 gives 4. GetData receives
        /// that number before the browse panel is hidden and the editor panel is shown.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            BriteRel.Validate = false;
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            intTaxationNo++;
            GetData(intTaxationNo);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DoubleTaxationBrw.Visible = false;
            pnl_DoubleTaxation.Visible = true;
            pnl_DoubleTaxation.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left;
            pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height;



            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Shows the browse grid panel and hides the editor panel, using the same order as
        /// linkLabel5_Click: hide, place at Top 18, then size pnl_Body. count is taken from this
        /// link's Tag.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel2.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DoubleTaxationBrw.Visible = true;
            pnl_DoubleTaxation.Visible = false;
            pnl_DoubleTaxationBrw.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxationBrw.Width + pnl_DoubleTaxationBrw.Left;
            pnl_Body.Height = pnl_DoubleTaxationBrw.Top + pnl_DoubleTaxationBrw.Height;



            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
        #endregion

        #region DoubleTaxationRelief
        /// <summary>
        /// Reloads the double taxation relief grid and the in-memory list. The fetched table is
        /// bound to grdTaxation and the first row's country cell is selected. Edit and Delete are
        /// enabled only when the view has at least one row, so both stay off for an empty grid.
        /// </summary>
        public void LoadTradeDetails()
        {
            DataTable dtLoadTrade = new DataTable();
            dtLoadTrade = objCapitalGainsTaxationDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            grdTaxation.DataSource = dtLoadTrade;
            grdTaxationView.SelectCell(0, col_countryself);

            if (grdTaxationView.RowCount == 0)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            else
            {
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }
            // The list is cleared before refilling, so repeated loads never keep stale or
            // duplicate entries. Afterwards it holds exactly one object per fetched row, in row
            // order.
            arCapitalGainsTaxation.Clear();

            PT_BusinessLayer.clsPTaxCapitalGainsTaxation objPTaxCapitalGainsTaxationBL = null;

            foreach (DataRow drLoadTrade in dtLoadTrade.Rows)
            {
                objPTaxCapitalGainsTaxationBL = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();

                // ClientID and PTaxYearID are copied from BriteRel, not from the row, so every
                // object carries the current client and year id.
                objPTaxCapitalGainsTaxationBL.ClientID = BriteRel.ClientID;
                objPTaxCapitalGainsTaxationBL.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxCapitalGainsTaxationBL.countryself = drLoadTrade["countryself"].ToString();
                objPTaxCapitalGainsTaxationBL.countryspouse = drLoadTrade["countryspouse"].ToString();
                objPTaxCapitalGainsTaxationBL.amountofgainself = SetDoubleValue(drLoadTrade["amountofgainself"]);
                objPTaxCapitalGainsTaxationBL.amountofgainspouse = SetDoubleValue(drLoadTrade["amountofgainspouse"]);
                objPTaxCapitalGainsTaxationBL.amountforeigntaxreliefself = SetDoubleValue(drLoadTrade["amountforeigntaxreliefself"]);
                objPTaxCapitalGainsTaxationBL.amountforeigntaxreliefspouse = SetDoubleValue(drLoadTrade["amountforeigntaxreliefspouse"]);
                // TaxationNo goes through SetIntegerValue, which turns a value that cannot be
                // converted into 0 instead of stopping the load.
                objPTaxCapitalGainsTaxationBL.TaxationNo = SetIntegerValue(drLoadTrade["TaxationNo"]);

                arCapitalGainsTaxation.Add(objPTaxCapitalGainsTaxationBL);
                objPTaxCapitalGainsTaxationBL = null;
            }

            // intTaxationNo is reset to the stored maximum at the end, overwriting any number set
            // earlier by btnAdd_Click or btnEdit_Click. btnDelete_Click calls GetData right after
            // this reload and so receives this value.
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        /// <summary>
        /// Converts a value to int and returns 0 when the conversion fails. Convert.ToInt32 returns
        /// 0 for null, and rounds a boxed double to the nearest even number on ties (2.5 gives 2,
        /// 3.5 gives 4). It throws for DBNull, for text such as "2.5" or "abc", and for values
        /// outside the int range; the empty catch turns each of those cases into 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int Val1 = 0;
            try
            {
                Val1 = System.Convert.ToInt32(Val);
            }
            catch
            {
            }
            return Val1;
        }

        /// <summary>
        /// Opens the editor on the focused grid row. The row count check runs first so that no cell
        /// is read from an empty grid. The focused row's TaxationNo cell is converted through its
        /// text with Convert.ToInt32, stored in intTaxationNo and passed to GetData. The editor
        /// panel then replaces the browse panel.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdTaxationView.RowCount == 0)
            {
                return;
            }
            intTaxationNo = System.Convert.ToInt32(grdTaxationView.GetRowCellValue(grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());
            GetData(intTaxationNo);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DoubleTaxationBrw.Visible = false;
            pnl_DoubleTaxation.Visible = true;
            pnl_DoubleTaxation.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxation.Width + pnl_DoubleTaxation.Left;
            pnl_Body.Height = pnl_DoubleTaxation.Top + pnl_DoubleTaxation.Height;



            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Deletes the focused relief entry after a Yes/No prompt. BriteRel.Validate is true while
        /// this runs and is reset to false afterwards, whichever button was pressed. The browse
        /// panel is shown in both cases.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdTaxationView.RowCount == 0)
            {
                return;
            }
            BriteRel.Validate = true;
            intTaxationNo = System.Convert.ToInt32(grdTaxationView.GetRowCellValue(grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());
            // Only Yes deletes. No skips straight to the reset and redisplay below, leaving data
            // and boolChange untouched.
            if (DialogResult.Yes == MessageBox.Show("Do you want to delete the Taxation Relief for this Country ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                objCapitalGainsTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();
                // After the delete the grid and list are reloaded, which also resets intTaxationNo
                // to the stored maximum. GetData then receives that maximum rather than the number
                // just deleted, and boolChange is cleared before it runs.
                objCapitalGainsTaxationDBL.DeleteCapitalGainsRecords(intTaxationNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                LoadTradeDetails();
                boolChange = false;
                GetData(intTaxationNo);
                CallCheckStatus();
            }
            BriteRel.Validate = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_DoubleTaxationBrw.Visible = true;
            pnl_DoubleTaxation.Visible = false;
            pnl_DoubleTaxationBrw.Top = 18;
            pnl_Body.Width = pnl_DoubleTaxationBrw.Width + pnl_DoubleTaxationBrw.Left;
            pnl_Body.Height = pnl_DoubleTaxationBrw.Top + pnl_DoubleTaxationBrw.Height;

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion


        /// <summary>
        /// A country text change only marks the form as edited, because no total depends on the
        /// country.
        /// </summary>
        private void txt_countryself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void panelControl17_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Rejects digit keys in the self country box. A single-character string that
        /// Convert.ToInt32 can parse, such as "7", marks the key handled, so it is dropped.
        /// Letters, spaces, signs and control keys such as backspace make the conversion throw; the
        /// catch ignores the error and the key goes through.
        /// </summary>
        private void txt_countryself_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same digit filter as txt_countryself_cy_KeyPress to the spouse country box.
        /// </summary>
        private void txt_countryspouse_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checkbox changes set boolChange only. Unlike the band boxes, they trigger no
        /// recalculation.
        /// </summary>
        private void chk_eleccgtself_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_eleccgtspouse_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The business asset disposal boxes for bands A and B feed the same totals as the rate
        /// boxes, so they follow the same pattern: mark the form edited, then recompute.
        /// </summary>
        private void txt_chargeadisposalbusinessassetself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargeadisposalbusinessassetspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargebdisposalbusinessassetself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargebdisposalbusinessassetspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Applies the current skin whenever this panel's visibility changes, which happens on both
        /// showing and hiding. The sender is cast to PanelControl, so attaching this handler to any
        /// other control type would throw InvalidCastException.
        /// </summary>
        private void panelControl5_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose where
            // components exists. base.Dispose then runs in every case so the form frees its own
            // resources.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
