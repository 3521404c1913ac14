/*
 * Drives the spouse and self input fields, layout and navigation of a partial form for capital
 * gains and double taxation relief entries. Enable and disable helpers switch groups of text
 * boxes, check boxes and panels, and DisabledLastYearDetails also hides last-year panels and moves
 * current-year controls into the freed space. Link and button handlers hide the other panels
 * through PanelVisibleFalse, show one target panel at Top 18 and resize pnl_Body to fit it. Add,
 * edit and delete work on grid rows keyed by TaxationNo: each loads a record through GetData, and
 * delete reloads the grid through LoadTradeDetails. Text and check handlers set the shared
 * boolChange flag, which marks the form as edited.
 */
namespace Personal_TAX
{
    partial class frmCapitalGains2017
    {
        /// <summary>
        /// Enables every spouse-column input: gains, losses, exemptions, reliefs, the A and B
        /// charge rows, the disposal dates, the connected-person fields and the spouse check boxes.
        /// Calling it again changes nothing, because each line only sets Enabled to true.
        /// </summary>
        private void SpouseEnabled()
        {
            txt_amountconsiderationspouse_cy.Enabled = true;
          
            txt_chargeablegainspouse_cy.Enabled = true;
            
            txt_chargegainahighrtspouse_cy.Enabled = true;

            txt_chargegainalowrtspouse_cy.Enabled = true;

            txt_chargegainbhighrtspouse_cy.Enabled = true;
          
            txt_chargegainblowrtspouse_cy.Enabled = true;
            
            chk_disposalconnectpartiesspouse.Enabled=true;
            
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


            // These self-column fields are switched on here too, so after this method both the
            // self and spouse gain and loss rows accept input.
            txt_gainself_cy.Enabled = true;


            txt_previousgainsrolledoverself_cy.Enabled = true;

            txt_lossself_cy.Enabled = true;

            txt_lossforwardself_cy.Enabled = true;


            txt_exemptionself_cy.Enabled = true;

            txt_chargeablegainself_cy.Enabled = true;

            txt_foreignlifehighrt_cy.Enabled = true;

            txt_losscarriedforwardself_cy.Enabled = true;
            // The mid-rate and CPO/rezone charge fields, with their date pickers, are switched on
            // together so the A and B charge rows for the spouse are editable as a set.
            txt_chargegainamidrtspouse_cy.Enabled = true;
            txt_chargegainbmidrtspouse_cy.Enabled = true;

            txt_chargeacpospouse_cy.Enabled = true;
            dt_chargeacpodatedisposalspouse_cy.Enabled = true;
            txt_chargearezonespouse_cy.Enabled = true;
            txt_chargebcpospouse_cy.Enabled = true;
            dt_chargebcpodatedisposalspouse_cy.Enabled = true;
            txt_chargebrezonespouse_cy.Enabled = true;
            chk_eleccgtspouse.Enabled = true;



            txt_chargeablegainsyearspouse_cy.Enabled = true;
            txt_lossesinyearspouse_cy.Enabled = true;


            // The spouse connected-person name, tax reference and loss fields are enabled here;
            // DisabledCurrentYearDetails turns the same three off.
            txt_connectedpersonnamespouse_cy.Enabled = true;
            txt_connectedpersontaxreferencespouse_cy.Enabled = true;
            txt_connectedpersonlossspouse_cy.Enabled = true;


        }

        /// <summary>
        /// Makes the last-year panels and labels visible again. It only changes visibility and
        /// moves nothing, so any control that DisabledLastYearDetails moved stays at its new
        /// position.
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
            panel39.Visible = true;
            panel37.Visible = true;
            panel45.Visible = true;
            panel43.Visible = true;
        }


        /// <summary>
        /// Hides the last-year columns and shifts the remaining controls into the space they leave.
        /// Most targets are fixed pixel coordinates, so a layout change in the designer means
        /// updating these numbers to match.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            label125.Visible = false;
            label123.Visible = false;

            panel2.Location = new System.Drawing.Point(195, 106);
            panel4.Location = new System.Drawing.Point(338, 107);
            panel6.Location = new System.Drawing.Point(624, 49);
            // Point is a value type, so each label gets a copy of the hidden label's position and
            // takes its slot. Moving label125 or label123 later does not move these labels.
            label126.Location = label125.Location;
            label124.Location = label123.Location;
            label4.Location = new System.Drawing.Point(624, 35);

            panel7.Visible = false;
            panel9.Visible = false;
            panel11.Location = new System.Drawing.Point(627, 66);
            panel26.Location = new System.Drawing.Point(627, 65);
            panel8.Location = new System.Drawing.Point(450, 46);
            label85.Location = new System.Drawing.Point(450, 30);
            label86.Location = new System.Drawing.Point(643, 30);

            panel12.Visible = false;
            panel14.Visible = false;
            panel13.Location = new System.Drawing.Point(450, 43);
            label97.Location = new System.Drawing.Point(450, 29);
            label98.Location = new System.Drawing.Point(643, 29);

            // Each hide-and-move group pairs the panels made invisible with the visible panels and
            // header labels that are placed into the left-hand slots.
            panel16.Visible = false;
            panel17.Location = new System.Drawing.Point(450, 62);
            label133.Visible = false;
            label132.Location = new System.Drawing.Point(450, 45);

            panel20.Visible = false;
            panel22.Visible = false;
            panel24.Visible = false;
            panel23.Location = new System.Drawing.Point(355, 571);
            panel25.Location = new System.Drawing.Point(600, 571);
            label139.Visible = false;
            label60.Location = new System.Drawing.Point(450, 27);
            label55.Location = new System.Drawing.Point(643, 27);

            panel18.Location = new System.Drawing.Point(435, 67);
            panel19.Location = new System.Drawing.Point(435, 66);
            panel27.Location = new System.Drawing.Point(435, 65);
            panel28.Location = new System.Drawing.Point(334, 601);
            panel29.Location = new System.Drawing.Point(627, 66);
            panel30.Location = new System.Drawing.Point(585, 601);
            panel31.Location = new System.Drawing.Point(610, 68);

            panel93.Visible = false;
            panel91.Visible = false;
            // panel92 and panel90 take over the exact positions of panel93 and panel91, which are
            // hidden just above.
            panel92.Location = new System.Drawing.Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new System.Drawing.Point(panel91.Location.X, panel91.Location.Y);

            // These two moves are relative to the current X, so every call shifts the labels
            // again. With an X of 400, label304 moves to 350 on the first call and to 300 on the
            // second.
            label304.Location = new System.Drawing.Point(label304.Location.X - 50, label304.Location.Y);
            label299.Location = new System.Drawing.Point(label299.Location.X - 20, label299.Location.Y);

            panel39.Visible = false;
            panel37.Visible = false;
            panel45.Visible = false;
            panel43.Visible = false;

            // As with panel92, the visible panels take the coordinates of the hidden panel39 and
            // panel37. The panels below are then placed at fixed positions.
            panel38.Location = new System.Drawing.Point(panel39.Location.X, panel39.Location.Y);
            panel36.Location = new System.Drawing.Point(panel37.Location.X, panel37.Location.Y);

            panel44.Location = new System.Drawing.Point(350, 384);
            panel42.Location = new System.Drawing.Point(620, 384);

            panel41.Location = new System.Drawing.Point(330, 403);
            panel40.Location = new System.Drawing.Point(600, 403);
        }

        /// <summary>
        /// Applies the skin named by BriteRel.ThemeSkinName to the given panel by calling the
        /// matching RelateFunctions method. The match on the name is exact and case-sensitive.
        /// </summary>
        private void CheckTheme(DevExpress.XtraEditors.PanelControl pnl)
        {
            // There is no default branch, so a skin name that is not listed leaves the panel's
            // appearance as it is.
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
        /// Switches off the panels, the yearly totals, the connected-person inputs and buttons, and
        /// the self and spouse gain and loss fields, so the user can view these values but not edit
        /// them.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            pnl_ClaimReliefSpouse.Enabled = false;
            pnl_DetailsofAssets.Enabled = false;
            pnl_NetChargeableGain1stJan.Enabled = false;
            pnl_NetChargeableGain1stOct.Enabled = false;
            pnl_DoubleTaxationBrw.Enabled = false;
            pnl_DoubleTaxation.Enabled = false;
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

        }

        /// <summary>
        /// Drops a typed minus key by marking the key press handled, so a sign can't be typed into
        /// this field. All other keys pass through.
        /// </summary>
        private void txt_agricultural_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// On entering the memo, the selection is cleared and the caret is placed after the
        /// existing text, so typing adds to the text instead of replacing a highlighted selection.
        /// </summary>
        private void medit_otherspecify_cy_Enter(object sender, System.EventArgs e)
        {
            this.medit_otherspecify_cy.DeselectAll();
            medit_otherspecify_cy.SelectionStart = this.medit_otherspecify_cy.Text.Length + 1;
  
        }

        /// <summary>
        /// Same caret handling as the self memo, applied to the spouse memo.
        /// </summary>
        private void medit_otherspecifyspouse_cy_Enter(object sender, System.EventArgs e)
        {
            this.medit_otherspecifyspouse_cy.DeselectAll();
            medit_otherspecifyspouse_cy.SelectionStart = this.medit_otherspecifyspouse_cy.Text.Length + 1;
       
        }

        /// <summary>
        /// Reads each self-column charge field, trimmed of surrounding whitespace, through
        /// SetDoubleValue into a local value. The TextChanged handlers in this class call it after
        /// every edit.
        /// </summary>
        private void SumNetChargeableGainSelf()
        {
            double dblchargeAmh = SetDoubleValue(txt_chargegainamidrtself_cy.Text.Trim());
            double dblchargeAhr = SetDoubleValue(txt_chargegainahighrtself_cy.Text.Trim());
            double dblchargeAlr = SetDoubleValue(txt_chargegainalowrtself_cy.Text.Trim());
            double dblchargeAcpo = SetDoubleValue(txt_chargeacpoself_cy.Text.Trim());
            double dblchargeArezone = SetDoubleValue(txt_chargearezoneself_cy.Text.Trim());
            double dblchargeAda = SetDoubleValue(txt_chargeadisposalbusinessassetself_cy.Text.Trim());
            double dblchargeBmh = SetDoubleValue(txt_chargegainbmidrtself_cy.Text.Trim());
            double dblchargeBmr = SetDoubleValue(txt_chargegainbmediumrtself_cy.Text.Trim());
            double dblchargeBhr = SetDoubleValue(txt_chargegainbhighrtself_cy.Text.Trim());
            double dblchargeBlr = SetDoubleValue(txt_chargegainblowrtself_cy.Text.Trim());
            double dblchargeBcpo = SetDoubleValue(txt_chargebcpoself_cy.Text.Trim());
            double dblchargeBrezone = SetDoubleValue(txt_chargebrezoneself_cy.Text.Trim());
            double dblchargeBda = SetDoubleValue(txt_chargebdisposalbusinessassetself_cy.Text.Trim());
        }

        /// <summary>
        /// Spouse version of the self method. It reads the spouse charge fields, including both
        /// business-asset disposal fields, through SetDoubleValue after trimming.
        /// </summary>
        private void SumNetChargeableGainSpouse()
        {
            double dblchargeAmh = SetDoubleValue(txt_chargegainamidrtspouse_cy.Text.Trim());
            double dblchargeAhr = SetDoubleValue(txt_chargegainahighrtspouse_cy.Text.Trim());
            double dblchargeAlr = SetDoubleValue(txt_chargegainalowrtspouse_cy.Text.Trim());
            double dblchargeAcpo = SetDoubleValue(txt_chargeacpospouse_cy.Text.Trim());
            double dblchargeArezone = SetDoubleValue(txt_chargearezonespouse_cy.Text.Trim());
            double dblchargeBmh = SetDoubleValue(txt_chargegainbmidrtspouse_cy.Text.Trim());
            double dblchargeBhr = SetDoubleValue(txt_chargegainbhighrtspouse_cy.Text.Trim());
            double dblchargeBlr = SetDoubleValue(txt_chargegainblowrtspouse_cy.Text.Trim());
            double dblchargeBcpo = SetDoubleValue(txt_chargebcpospouse_cy.Text.Trim());
            double dblchargeBrezone = SetDoubleValue(txt_chargebrezonespouse_cy.Text.Trim());
            double dblchargeBda = SetDoubleValue(txt_chargeadisposalbusinessassetspouse_cy.Text.Trim());
            double dblchargeBdaOther = SetDoubleValue(txt_chargebdisposalbusinessassetspouse_cy.Text.Trim());
        }

        /// <summary>
        /// Each charge-field TextChanged handler follows the same pattern: it first sets boolChange
        /// to mark an unsaved edit, then calls the self or spouse sum method for the field's
        /// column.
        /// </summary>
        private void txt_chargegainalowrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainahighrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainblowrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargegainbhighrtself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        /// <summary>
        /// The spouse charge fields route to SumNetChargeableGainSpouse, so edits in one column
        /// don't trigger the other column's method.
        /// </summary>
        private void txt_chargegainalowrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainahighrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainblowrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargegainbhighrtspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// Opens the net chargeable gain panel in place of the link list. The link's Tag is stored
        /// in count through SetValue, and the other panels are hidden first so that only this one
        /// shows.
        /// </summary>
        private void linkLabel5_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel5.Tag);
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_NetChargeableGain1stOct.Visible = true;
            // pnl_Body is sized to the panel's right and bottom edges. With Left 10 and Width 700
            // the body is 710 wide; with Top 18 and Height 400 it is 418 high.
            pnl_NetChargeableGain1stOct.Top = 18;
            pnl_Body.Width = pnl_NetChargeableGain1stOct.Width + pnl_NetChargeableGain1stOct.Left;
            pnl_Body.Height = pnl_NetChargeableGain1stOct.Top + pnl_NetChargeableGain1stOct.Height;

            // Focus moves to the first field only when the sender's string form ends with this
            // exact link text. Any other sender opens the panel without moving focus.
            if (sender.ToString().EndsWith("Net Chargeable Gain From 1st October 2010"))
            {
                txt_chargegainblowrtself_cy.Focus();
            }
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
        /// Starts a new relief entry. It takes the highest stored TaxationNo for the client, tax
        /// year ID, connection and tax year, adds one and loads that number through GetData, then
        /// shows the edit panel instead of the browse grid.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            BriteRel.Validate = false;
            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // For example, if the highest stored number is 3, the new entry is loaded as number 4.
            intTaxationNo = intTaxationNo + 1;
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
        /// Shows the browse grid panel and hides the edit panel. pnl_DoubleTaxationBrw and
        /// pnl_DoubleTaxation are always switched as a pair, so only one of them is visible.
        /// </summary>
        private void linkLabel2_Click(object sender, System.EventArgs e)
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

        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the relief grid from the data layer and rebuilds arCapitalGainsTaxation with one
        /// business object per row. It then refreshes intTaxationNo to the highest stored number,
        /// which btnAdd_Click and btnDelete_Click depend on.
        /// </summary>
        public void LoadTradeDetails()
        {
            System.Data.DataTable dtbl = new System.Data.DataTable();
            dtbl = objCapitalGainsTaxationDBL.FetchGridData( BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
            grdTaxation.DataSource = dtbl;
            // The first row's country cell is selected so that the grid has a focused row for
            // btnEdit_Click and btnDelete_Click to read.
            this.grdTaxationView.SelectCell(0, col_countryself);

            // Edit and Delete are enabled only while the grid has rows. With an empty result both
            // stay disabled.
            if (this.grdTaxationView.RowCount == 0)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            else
            {
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }

            // The list is cleared before it is filled, so repeated loads don't append duplicate
            // entries.
            arCapitalGainsTaxation.Clear();

            PT_BusinessLayer.clsPTaxCapitalGainsTaxation objPTaxCapitalGains = null;

            foreach (System.Data.DataRow dr in dtbl.Rows)
            {

                // A fresh object is created for each row and tagged with the current client and
                // tax year ID. Amounts go through SetDoubleValue and the key goes through
                // SetIntegerValue.
                objPTaxCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();
                objPTaxCapitalGains.ClientID = BriteRel.ClientID;
                objPTaxCapitalGains.PTaxYearID = BriteRel.PTaxYearID;
                // DBNull.ToString returns an empty string, so a null country becomes an empty
                // string rather than raising an error.
                objPTaxCapitalGains.countryself = dr["countryself"].ToString();
                objPTaxCapitalGains.countryspouse = dr["countryspouse"].ToString();
                objPTaxCapitalGains.amountofgainself = SetDoubleValue(dr["amountofgainself"]);
                objPTaxCapitalGains.amountofgainspouse = SetDoubleValue(dr["amountofgainspouse"]);
                objPTaxCapitalGains.amountforeigntaxreliefself = SetDoubleValue(dr["amountforeigntaxreliefself"]);
                objPTaxCapitalGains.amountforeigntaxreliefspouse = SetDoubleValue(dr["amountforeigntaxreliefspouse"]);
                objPTaxCapitalGains.TaxationNo = SetIntegerValue(dr["TaxationNo"]);
                arCapitalGainsTaxation.Add(objPTaxCapitalGains);
                objPTaxCapitalGains = null;
                
            }

            intTaxationNo = objCapitalGainsTaxationDBL.FetchCapitalGainsMaxTaxationNO(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

        }

        /// <summary>
        /// Converts any value to an int with Convert.ToInt32 and returns 0 when the conversion
        /// throws. For example, DBNull and text that isn't a number both give 0, a double of 2.5
        /// rounds to 2, and a value outside the int range also gives 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int intval = 0;
            try
            {
                intval = System.Convert.ToInt32(Val);
            }
            catch
            {
            }
            return intval;
        }

        /// <summary>
        /// Opens the focused grid row for editing. The TaxationNo in that row selects which record
        /// GetData loads into the edit panel.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // The early return on an empty grid prevents reading a cell from a focused row that
            // doesn't exist.
            if (this.grdTaxationView.RowCount == 0)
            {
                return;
            }
            intTaxationNo = System.Convert.ToInt32(this.grdTaxationView.GetRowCellValue(this.grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());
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
        /// Deletes the focused relief entry after a Yes confirmation, then shows the browse grid
        /// again. The grid is shown whether or not the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (this.grdTaxationView.RowCount == 0)
            {
                return;
            }
            // BriteRel.Validate is set to true only around the confirmation and the delete, and is
            // reset to false before the browse panel is shown.
            BriteRel.Validate = true;
            intTaxationNo = System.Convert.ToInt32(this.grdTaxationView.GetRowCellValue(this.grdTaxationView.FocusedRowHandle, col_TaxationNo).ToString());
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Do you want to delete the Taxation Relief for this Country ?", "Information", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information))
            {
                objCapitalGainsTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();
                objCapitalGainsTaxationDBL.DeleteCapitalGainsRecords(intTaxationNo, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The grid is reloaded before GetData runs, and boolChange is cleared, so the
                // removed entry disappears from the list and is not treated as an unsaved edit.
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



        /// <summary>
        /// Changing the country text only marks the form as edited. No sum is recalculated.
        /// </summary>
        private void txt_countryself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void panelControl17_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Blocks digit keys. Convert.ToInt32 succeeds only when the single typed character is 0 to
        /// 9, and then the key is marked handled. Any other character throws, the exception is
        /// caught, and the key is typed. For example, 7 is dropped and A is accepted.
        /// </summary>
        private void txt_countryself_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                System.Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch { }
        }

        /// <summary>
        /// Same digit filter for the spouse country field.
        /// </summary>
        private void txt_countryspouse_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                System.Convert.ToInt32(e.KeyChar.ToString());
                e.Handled = true;
            }
            catch { }
        }

        /// <summary>
        /// Toggling either election check box only sets boolChange, so the form is treated as
        /// edited.
        /// </summary>
        private void chk_eleccgtself_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void chk_eleccgtspouse_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The business-asset disposal fields use the same mark-and-recompute pattern as the rate
        /// fields.
        /// </summary>
        private void txt_chargeadisposalbusinessassetself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargeadisposalbusinessassetspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        private void txt_chargebdisposalbusinessassetself_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSelf();
        }

        private void txt_chargebdisposalbusinessassetspouse_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            SumNetChargeableGainSpouse();
        }

        /// <summary>
        /// The sender is cast to PanelControl before it is passed to CheckTheme, so this handler
        /// works only on PanelControl instances; any other sender makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void panelControl5_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

     
    }
}
