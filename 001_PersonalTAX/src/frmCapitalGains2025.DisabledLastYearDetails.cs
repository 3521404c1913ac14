/*
 * Controls the layout and editing state of a capital gains form that records self and spouse
 * figures. One set of methods hides the prior-year columns and slides the current-year controls
 * into the space they leave, and another disables every current-year input. Click handlers move
 * between the net-chargeable-gain panel, a browse grid of double taxation relief rows and an
 * editor for one row. Each switch hides the other panels and resizes pnl_Body to fit the panel it
 * shows. The handlers share intTaxationNo (the row being worked on), boolChange (unsaved edits),
 * boolHome and count. LoadTradeDetails refills both the grid and the arCapitalGainsTaxation list
 * from the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Xml.Linq;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        #region Private Function

        /// <summary>
        /// Hides the prior-year panels and labels and moves the current-year controls left or up
        /// into the freed space, so the form shows one year's column. Most moves use fixed pixel
        /// positions, so they depend on the designer layout matching these coordinates.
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
            // Hiding a control does not change its Location, so a hidden label's position can
            // still be copied to the label that replaces it.
            label126.Location = label125.Location;
            label124.Location = label123.Location;
            label4.Location = new Point(624, 35);
            panel7.Visible = false;
            panel9.Visible = false;
            panel11.Location = new Point(627, 66);
            panel26.Location = new Point(627, 65);
            panel8.Location = new Point(450, 46);
            label85.Location = new Point(450, 30);
            label86.Location = new Point(643, 30);
            panel12.Visible = false;
            panel14.Visible = false;
            panel13.Location = new Point(450, 43);
            label97.Location = new Point(450, 29);
            label98.Location = new Point(643, 29);

            panel16.Visible = false;
            panel17.Location = new Point(450, 62);
            label133.Visible = false;
            label132.Location = new Point(450, 45);

            panel20.Visible = false;
            panel22.Visible = false;
            panel24.Visible = false;
            panel23.Location = new Point(355, 571);
            panel25.Location = new Point(600, 571);
            label139.Visible = false;
            label60.Location = new Point(450, 27);
            label55.Location = new Point(643, 27);

            panel18.Location = new Point(435, 67);
            panel19.Location = new Point(435, 66);
            panel27.Location = new Point(435, 65);
            panel28.Location = new Point(334, 601);
            panel29.Location = new Point(627, 66);
            panel30.Location = new Point(585, 601);
            panel31.Location = new Point(610, 68);

            panel93.Visible = false;
            panel91.Visible = false;
            // The hidden panel93 and panel91 still hold their original coordinates, and panel92
            // and panel90 take them over.
            panel92.Location = new Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new Point(panel91.Location.X, panel91.Location.Y);

            // These two shifts are relative to the current position, so each call moves the labels
            // again: two calls would move label304 100 pixels left. The method therefore expects
            // to run once per form instance.
            label304.Location = new Point(label304.Location.X - 50, label304.Location.Y);
            label299.Location = new Point(label299.Location.X - 20, label299.Location.Y);

            panel39.Visible = false;
            panel37.Visible = false;
            panel45.Visible = false;
            panel43.Visible = false;
            panel38.Location = new Point(panel39.Location.X, panel39.Location.Y);
            panel36.Location = new Point(panel37.Location.X, panel37.Location.Y);
            panel44.Location = new Point(350, 384);
            panel42.Location = new Point(620, 384);
            panel41.Location = new Point(330, 403);
            panel40.Location = new Point(600, 403);

            panel51.Visible = false;
            panel49.Visible = false;
            panel47.Location = new Point(352, 143);
            panel46.Location = new Point(613, 143);

            label182.Location = new Point(369, 69);
            label178.Location = new Point(630, 69);
        }


        /// <summary>
        /// Applies the skin named in BriteRel.ThemeSkinName to a single panel through the matching
        /// RelateFunctions method. The match is an exact, case-sensitive string comparison. Any
        /// name not listed, or a null name, matches no case and leaves the panel unchanged.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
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



        /// <summary>
        /// Makes the current-year section read-only by disabling its panels, the self and spouse
        /// text boxes, the combo boxes, the radio groups, the date editors and the connected-person
        /// buttons. In Windows Forms a disabled container also blocks input to every control inside
        /// it, so the panel lines cover controls that are not listed by name.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            panel17.Enabled = false;
            panel21.Enabled = false;

            pnl_DetailsofAssets.Enabled = false;
            pnl_NetChargeableGain1stJan.Enabled = false;
            pnl_NetChargeableGain1stOct.Enabled = false;
            pnl_DoubleTaxationBrw.Enabled = false;
            pnl_DoubleTaxation.Enabled = false;
            pnl_DeferPayment.Enabled = false;

            txt_chargeablegainsyear_cy.Enabled = false;
            txt_lossesinyear_cy.Enabled = false;

            txt_chargeablegainsyearspouse_cy.Enabled = false;
            txt_lossesinyearspouse_cy.Enabled = false;

            txt_connectedpersonname_cy.Enabled = false;
            txt_connectedpersontaxreference_cy.Enabled = false;
            txt_connectedpersonloss_cy.Enabled = false;

            txt_connectedpersonnamespouse_cy.Enabled = false;
            txt_connectedpersontaxreferencespouse_cy.Enabled = false;
            txt_connectedpersonlossspouse_cy.Enabled = false;

            btnAdd_ConnectedPerson.Enabled = false;
            btn_EditConnectedPerson.Enabled = false;
            btn_delConnectedPerson.Enabled = false;
            btn_CancelConnectedPerson.Enabled = false;

            txt_gainself_cy.Enabled = false;
            txt_previousgainsrolledoverself_cy.Enabled = false;
            txt_lossself_cy.Enabled = false;
            txt_lossforwardself_cy.Enabled = false;
            txt_exemptionself_cy.Enabled = false;
            txt_chargeablegainself_cy.Enabled = false;
            txt_foreignlifehighrt_cy.Enabled = false;
            txt_losscarriedforwardself_cy.Enabled = false;

            txt_gainspouse_cy.Enabled = false;
            txt_previousgainsrolledoverspouse_cy.Enabled = false;
            txt_lossspouse_cy.Enabled = false;
            txt_lossforwardspouse_cy.Enabled = false;
            txt_exemptionspouse_cy.Enabled = false;
            txt_chargeablegainspouse_cy.Enabled = false;
            txt_foreignlifehighrtspouse_cy.Enabled = false;
            txt_losscarriedforwardspouse_cy.Enabled = false;


            btnAdd_ConnectedPerson.Enabled = false;
            btn_EditConnectedPerson.Enabled = false;
            btn_delConnectedPerson.Enabled = false;
            btn_CancelConnectedPerson.Enabled = false;


            txt_gainrelievedunders604a_cy.Enabled = false;
            txt_gainrelievedunders604aspouse_cy.Enabled = false;
            cmb_yearOfClaimSelf_cy.Enabled = false;
            cmb_yearOfClaimSpouse_cy.Enabled = false;
            txt_considerationPaidWhenAcquiredSelf_cy.Enabled = false;
            txt_considerationPaidWhenAcquiredSpouse_cy.Enabled = false;
            txt_considerationOnSaleSelf_cy.Enabled = false;
            txt_considerationOnSaleSpouse_cy.Enabled = false;
            txt_considerationOtherQualifyingLandSelf_cy.Enabled = false;
            txt_considerationOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Enabled = false;
            txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Enabled = false;
            txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsSaleQualifyingLandSelf_cy.Enabled = false;
            txt_incidentalCostsSaleQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandSelf_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Enabled = false;
            txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Enabled = false;
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Enabled = false;
            txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Enabled = false;
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Enabled = false;
            txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Enabled = false;
            txt_gainRelievedUnderS604bSelf_cy.Enabled = false;
            txt_gainRelievedUnders604bSpouse_cy.Enabled = false;
            txt_chargeableGainNetOfS604bReliefSelf_cy.Enabled = false;
            txt_chargeableGainNetOfS604bReliefSpouse_cy.Enabled = false;
            rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Enabled = false;
            rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Enabled = false;
            rdgrp_farmRestructuringCertificateIssuedSelf_cy.Enabled = false;
            rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Enabled = false;
            txt_farmRestructuringCertificateReferenceNumberSelf_cy.Enabled = false;
            txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Enabled = false;

            txt_curlossprioryearcarriedfwself_cy.Enabled = false;
            txt_curlossprioryearcarriedfwspouse_cy.Enabled = false;
            txt_unusedlossprioryearcarriedfwself_cy.Enabled = false;
            txt_unusedlossprioryearcarriedfwspouse_cy.Enabled = false;

            txt_defcgamount_cy.Enabled = false;
            txt_defcgamountspouse_cy.Enabled = false;
            dt_defcgdate_cy.Enabled = false;
            dt_defcgdatespouse_cy.Enabled = false;
            medit_defcgdesc_cy.Enabled = false;
            medit_defcgdescspouse_cy.Enabled = false;
        }

        /// <summary>
        /// Blocks a typed minus sign so that no negative value can be keyed into the field. Every
        /// other character, digits and the decimal point included, passes through unchanged.
        /// </summary>
        private void txt_agricultural_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar becomes a one-character string, so only a lone "-" keystroke matches.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On entry, clears any selection and puts the caret after the existing text, so typing
        /// adds to the note instead of replacing it.
        /// </summary>
        private void medit_otherspecify_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecify_cy.DeselectAll();
            medit_otherspecify_cy.SelectionStart = medit_otherspecify_cy.Text.Length + 1;
        }

        /// <summary>
        /// Spouse counterpart of medit_otherspecify_cy_Enter, with the same caret behaviour.
        /// </summary>
        private void medit_otherspecifyspouse_cy_Enter(object sender, EventArgs e)
        {
            medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = medit_otherspecifyspouse_cy.Text.Length + 1;
        }

        /// <summary>
        /// Reads the thirteen current-year self charge fields, trimming each value and parsing it
        /// through SetDoubleValue into a local double. It stores nothing on the form and changes no
        /// control. The text-changed handlers below call it on each edit.
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            double dblchargegainahighrt;
            double dblchargegainalowrt;
            double dblchargeacpo;
            double dblchargearezone;
            double dblchargegainbmidrt;
            double dblchargegainbmediumrt;
            double dblchargegainbhighrt;
            double dblchargegainblowrt;
            double dblchargebcpo;
            double dblchargebrezone;
            double dblchargeadisposalbusinessasset;
            double dblchargebdisposalbusinessasset;
            // SetDoubleValue is the form's own parser. It receives the trimmed text, so leading or
            // trailing spaces do not affect the value.
            double dblchargegainamidrt = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            dblchargegainahighrt = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            dblchargegainalowrt = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            dblchargeacpo = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            dblchargearezone = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            dblchargeadisposalbusinessasset = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            dblchargegainbmidrt = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            dblchargegainbmediumrt = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            dblchargegainbhighrt = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            dblchargegainblowrt = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            dblchargebcpo = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            dblchargebrezone = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            dblchargebdisposalbusinessasset = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
        }

        /// <summary>
        /// Spouse version of SumNetChargeableGainSelf. It reads twelve fields: this list has no
        /// medium-rate field for gain b.
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {
            double dblchargegainahighrt;
            double dblchargegainalowrt;
            double dblchargeacpo;
            double dblchargearezone;
            double dblchargegainbmidrt;
            double dblchargegainbhighrt;
            double dblchargegainblowrt;
            double dblchargebcpo;
            double dblchargebrezone;
            double dblchargeadisposalbusinessasset;
            double dblchargebdisposalbusinessasset;

            double dblchargegainamidrt = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            dblchargegainahighrt = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            dblchargegainalowrt = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            dblchargeacpo = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
            dblchargearezone = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
            dblchargegainbmidrt = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            dblchargegainbhighrt = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            dblchargegainblowrt = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            dblchargebcpo = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            dblchargebrezone = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());
            dblchargeadisposalbusinessasset = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            dblchargebdisposalbusinessasset = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());
        }
        #endregion

        #region Private Events

        /// <summary>
        /// Marks the form as having unsaved edits. Unlike the sibling handlers, this one does not
        /// call SumNetChargeableGainSelf.
        /// </summary>
        private void txt_chargegainalowrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Each of these handlers sets boolChange, so the form knows there are unsaved edits, and
        /// then runs the matching self or spouse reading of the charge fields.
        /// </summary>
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

        /// <summary>
        /// Saves the current data before switching, then shows the net chargeable gain panel for
        /// gains from 1st October.
        /// </summary>
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            SaveData();
            // count receives the link's Tag through SetValue. Other parts of the form use count to
            // identify the section that is open.
            count = SetValue(linkLabel5.Tag);

            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_NetChargeableGain1stOct.Visible = true;
            pnl_NetChargeableGain1stOct.Top = 18;

            // Sizes the body to the panel's right and bottom edges. For example, Left 10 and Width
            // 700 give a width of 710, and Top 18 and Height 400 give a height of 418.
            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;

            // Control.ToString on a label returns the type name followed by ", Text: " and the
            // text. The check is therefore true when the link's caption ends with this phrase, and
            // focus then goes to the first gain b field.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }

            // Clearing boolHome records that a detail page is showing and not the home links.
            // btnEnabledTrue then enables the parent window's buttons.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();

        }

        private void txt_chargegainamidrtself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainamidrtspouse_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Starts a new double taxation relief row. The new number is one more than the stored
        /// maximum for this client and tax year: a maximum of 3 gives row 4. GetData is called with
        /// that number before the editor panel is shown.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // BriteRel.Validate is turned off while a row is being added. btnDelete_Click turns it
            // on only for the delete.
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
        /// Returns to the browse grid of relief rows and hides the single-row editor. Unlike
        /// linkLabel5_Click, no SaveData call comes before the switch.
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



        /// <summary>
        /// Loads the relief rows for the current client and tax year into the grid. It also
        /// rebuilds arCapitalGainsTaxation with one clsPTaxCapitalGainsTaxation per row, holding
        /// the country, gain and foreign tax relief for self and spouse.
        /// </summary>
        public void LoadTradeDetails()
        {
            DataTable dt = new DataTable();

            dt = objCapitalGainsTaxationDBL.FetchGridData(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            grdTaxation.DataSource = dt;
            // Puts the first cell in focus so that Edit and Delete have a focused row to read.
            grdTaxationView.SelectCell(0, col_countryself);

            // Edit and Delete are enabled only when the grid has at least one row, and both are
            // disabled when the result is empty.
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

            // The list is cleared first, so repeated loads never hold duplicate rows.
            arCapitalGainsTaxation.Clear();
            clsPTaxCapitalGainsTaxation objTax = null;

            foreach (DataRow dr in dt.Rows)
            {
                objTax = new clsPTaxCapitalGainsTaxation();

                objTax.ClientID = BriteRel.ClientID;
                objTax.PTaxYearID = BriteRel.PTaxYearID;


                objTax.countryself = dr["countryself"].ToString();
                objTax.countryspouse = dr["countryspouse"].ToString();

                // Database nulls and values that cannot be converted become 0 through
                // SetDoubleValue and SetIntegerValue, so one bad cell does not stop the load.
                objTax.amountofgainself = SetDoubleValue(dr["amountofgainself"]);
                objTax.amountofgainspouse = SetDoubleValue(dr["amountofgainspouse"]);

                objTax.amountforeigntaxreliefself = SetDoubleValue(dr["amountforeigntaxreliefself"]);

                objTax.amountforeigntaxreliefspouse = SetDoubleValue(dr["amountforeigntaxreliefspouse"]);

                objTax.TaxationNo = SetIntegerValue(dr["TaxationNo"]);

                arCapitalGainsTaxation.Add(objTax);

                objTax = null;

            }

            // intTaxationNo ends as the stored maximum, which overwrites any row number a caller
            // held before the call.
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        /// <summary>
        /// Converts an object to int and falls back to 0 on any exception. For example, "12" gives
        /// 12, DBNull or "abc" gives 0, and a double of 2.5 gives 2 (Convert rounds to even). A
        /// null reference also gives 0.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int SetDoubleValue = 0;
            try
            {
                SetDoubleValue = Convert.ToInt32(Val);
            }
            catch { }

            return SetDoubleValue;
        }


        /// <summary>
        /// Opens the focused grid row in the editor. It does nothing when the grid is empty.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdTaxationView.RowCount == 0)
            {
                return;
            }

            // The row number comes from the TaxationNo column of the focused row, and GetData
            // receives that number.
            intTaxationNo = Convert.ToInt32(grdTaxationView.GetRowCellValue(grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());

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
        /// Deletes the focused relief row after a Yes/No prompt. In both outcomes it ends on the
        /// browse grid with BriteRel.Validate set back to false.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdTaxationView.RowCount == 0)
            {
                return;
            }
            // Validate is true only while the delete runs, and it is reset after the prompt
            // whether or not the user confirmed.
            BriteRel.Validate = true;
            intTaxationNo = Convert.ToInt32(grdTaxationView.GetRowCellValue(grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());
            if (DialogResult.Yes == MessageBox.Show("Do you want to delete the Taxation Relief for this Country ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
                objCapitalGainsTaxationDBL.DeleteCapitalGainsRecords(intTaxationNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Reloading refreshes the grid, the list and the Edit and Delete buttons.
                // Resetting boolChange stops the reload from counting as an unsaved edit.
                LoadTradeDetails();
                boolChange = false;

                // LoadTradeDetails has just set intTaxationNo to the remaining maximum, so GetData
                // receives that number and not the number of the deleted row.
                GetData(intTaxationNo);

                // CallCheckStatus runs after the delete and the reload.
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

        /// <summary>
        /// Any change to the country marks the form as having unsaved edits.
        /// </summary>
        private void txt_countryself_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void panelControl17_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Blocks digit keys in the country box. Convert.ToInt32 succeeds only for a digit
        /// character, so '7' is marked handled and discarded. A letter such as 'F', a space or
        /// Backspace makes Convert throw, and the empty catch lets that key through.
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
        /// Spouse counterpart of the country key filter, so digits are rejected there as well.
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
        /// The two election checkboxes only mark unsaved edits and run no other logic.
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
        /// Business asset disposal fields follow the same pattern as the rate fields: they flag
        /// unsaved edits and run the matching self or spouse reading.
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
        /// Skins a panel when it is shown or hidden. The cast means this handler must be attached
        /// only to PanelControl instances, because any other sender throws InvalidCastException.
        /// </summary>
        private void panelControl5_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }


        #endregion
    }
}
