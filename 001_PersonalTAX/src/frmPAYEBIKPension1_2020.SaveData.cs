/*
 * Saves the form's employment section and a separate pension/benefit record, and maintains the
 * employment grid that backs it. SaveData runs two independent saves, each guarded by its own
 * change flag. For employments, the Edit button's caption picks between updating the loaded row
 * and adding a new numbered one. A failed check shows a message, sets ValidateAll and
 * BriteRel.Validate, and returns with boolChange still set. After each employment save,
 * FillPTaxWeek53Employment reloads the grid, turns stored codes into display text and sets the
 * buttons and the 20-employment cap. The paired lookup methods convert between names and codes by
 * substring matching, and the remaining helpers hide or move panels and apply the skin theme.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;


namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : frm_Master
    {
        #region Save Data

        /// <summary>
        /// The pension/benefit block runs first and clears its own flag, so a validation failure in
        /// the employment block afterwards does not undo or repeat that save. Every early return in
        /// the employment block leaves boolChange true, so the change stays pending for the next
        /// call.
        /// </summary>
        public void SaveData()
        {
            // This flag is cleared only after the save call returns, so an exception from SetData
            // or the save leaves it set.
            if (boolMoreEmploymentchange)
            {
                SetData();
                // The client and tax year keys are assigned after SetData, so these are the values
                // saved whatever SetData leaves on the object.
                objPayeBikPensions2010.ClientID = BriteRel.ClientID;
                objPayeBikPensions2010.PTaxYearID = BriteRel.PTaxYearID;
                objPayeBikPensionsDBL.SavePayeBikPensionsRecords(objPayeBikPensions2010, BriteRel.ConnectionString, BriteRel.TaxYear);
                boolMoreEmploymentchange = false;
            }

            if (boolChange)
            {
                // The Edit button's caption doubles as a mode flag. "Save" means an existing row
                // is loaded for editing, and it is written back under the object's current
                // OrderNo. The else branch handles a new row, and only while the caption is still
                // "Edit".
                if (btn_Week53Employment_Edit.Enabled && btn_Week53Employment_Edit.Text == "Save")
                {

                    // The required-field checks run in this order and stop at the first failure.
                    // Each one shows a single message, sets both validation flags and returns
                    // before anything is written.
                    if (txt_empp1number.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("PAYE registered number required.");
                        ValidateAll = true;
                        BriteRel.Validate = true;
                        return;
                    }

                    // Employer name is required only when TaxYear is above 2016, the same years
                    // (2017 onward) in which employername is copied to the object below.
                    if (BriteRel.TaxYear > 2016 && cmb_employername.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("Employer name required.");
                        ValidateAll = true;
                        BriteRel.Validate = true;
                        return;
                    }

                    if (cmb_typeincome.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("Source of income is required");
                        ValidateAll = true;
                        BriteRel.Validate = true;
                        return;
                    }


                    if (cmb_paymentfrequency.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("Payment Frequency is required");
                        ValidateAll = true;
                        BriteRel.Validate = true;
                        return;
                    }

                    // ValidateAll is read straight after this call, so a true value abandons the
                    // save with boolChange still set and the form left as typed.
                    ValidateEmployments();

                    if (ValidateAll) return;

                    // Option index 1 is stored as "Yes" and any other index as "No".
                    // FillPTaxWeek53Employment later shows "Yes" as "Spouse", so index 1 is the
                    // spouse choice.
                    if (op_indicatorselforspouse.SelectedIndex == 1)
                    {
                        objPTaxEmployment.indicatorselforspouse = "Yes";
                    }
                    else
                    {
                        objPTaxEmployment.indicatorselforspouse = "No";
                    }

                    objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();
                    objPTaxEmployment.amtit = this.SetDoubleValue(txt_amtit.Text.Trim());
                    // The combo text becomes its numeric code, stored as a string. For example "J.
                    // Pension - RAC or PRSA" becomes "10", and text that matches no entry becomes
                    // "0".
                    objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                    objPTaxEmployment.totalpayededucted = this.SetDoubleValue(txt_totalpayededucted.Text.Trim());
                    objPTaxEmployment.totalpayededisrefund = chk_totalpayededisrefund.Checked ? "Yes" : "No"; ;
                    objPTaxEmployment.empincomeforusc = this.SetDoubleValue(txt_empincomeforusc.Text.Trim());
                    objPTaxEmployment.uscdeducted = this.SetDoubleValue(txt_uscdeducted.Text.Trim());
                    objPTaxEmployment.uscdedisrefund = chk_uscdedisrefund.Checked ? "Yes" : "No" ;
                    objPTaxEmployment.bankbonusreceived = chk_bankbonusreceived.Checked ? "Yes" : "No";
                    // Frequency is stored as an integer code, for example "Monthly" becomes 3 and
                    // "Four Weeks" becomes 4.
                    objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());

                    if (opt_indicatorweek53.SelectedIndex == 1)
                    {
                        objPTaxEmployment.indicatorweek53 = "Yes";
                    }
                    else
                    {
                        objPTaxEmployment.indicatorweek53 = "No";
                    }

                    objPTaxEmployment.s825cincome = this.SetDoubleValue(txt_s825cincome.Text.Trim());
                    objPTaxEmployment.s825crelief = this.SetDoubleValue(txt_s825crelief.Text.Trim());
                    objPTaxEmployment.s825cafterded = this.SetDoubleValue(txt_s825cafterded.Text.Trim());

                    // The two s825c indicators are always written as an opposite pair, so exactly
                    // one of them holds "Yes" after this step.
                    if (opt_s825cindicatoryes.SelectedIndex == 1)
                    {
                        objPTaxEmployment.s825cindicatoryes = "Yes";
                        objPTaxEmployment.s825cindicatorno = "No";
                    }
                    else
                    {
                        objPTaxEmployment.s825cindicatorno = "Yes";
                        objPTaxEmployment.s825cindicatoryes = "No";
                    }

                    objPTaxEmployment.s825noofdays = this.SetIntegerValue(txt_s825noofdays.Text.Trim());
                    objPTaxEmployment.rdcredit = this.SetDoubleValue(txt_rdcredit.Text.Trim());
                    objPTaxEmployment.rdunused = this.SetDoubleValue(txt_rdunused.Text.Trim());
                    objPTaxEmployment.foreigntaxintreatystate = this.SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
                    objPTaxEmployment.nonrefundableforeigntax = this.SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());

                    // Fields that exist only in later years are copied only for those years. For
                    // earlier years these properties keep whatever value the object already holds.
                    if (BriteRel.TaxYear >= 2017)
                    {
                        objPTaxEmployment.employername = cmb_employername.Text;
                    }

                    // From 2020 ten more amounts are read: twss, four prior-year figures, four
                    // future-year figures and dtwss.
                    if (BriteRel.TaxYear >= 2020)
                    {
                        objPTaxEmployment.twss = SetDoubleValue(txt_twss_cy.Text.Trim());
                        objPTaxEmployment.amtitincomeearnedprioryear = SetDoubleValue(txt_amtitincomeearnedprioryear.Text.Trim());
                        objPTaxEmployment.payedeductedearnedprioryear = SetDoubleValue(txt_payedeductedearnedprioryear.Text.Trim());
                        objPTaxEmployment.empincomeforuscearnedprioryear = SetDoubleValue(txt_empincomeforuscearnedprioryear.Text.Trim());
                        objPTaxEmployment.uscdeductedearnedprioryear = SetDoubleValue(txt_uscdeductedearnedprioryear.Text.Trim());
                        objPTaxEmployment.amtitincomeearnedfutureyear = SetDoubleValue(txt_amtitincomeearnedfutureyear.Text.Trim());
                        objPTaxEmployment.payedeductedearnedfutureyear = SetDoubleValue(txt_payedeductedearnedfutureyear.Text.Trim());
                        objPTaxEmployment.empincomeforuscearnedfutureyear = SetDoubleValue(txt_empincomeforuscearnedfutureyear.Text.Trim());
                        objPTaxEmployment.uscdeductedearnedfutureyear = SetDoubleValue(txt_uscdeductedearnedfutureyear.Text.Trim());
                        objPTaxEmployment.dtwss = SetDoubleValue(txt_dtwss.Text.Trim());
                    }

                    objPTaxEmployment.ClientID = BriteRel.ClientID;
                    objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                    // The row is saved under the OrderNo already on the object, so the existing
                    // row is overwritten rather than renumbered. The grid reload right after shows
                    // the stored values and also clears boolChange.
                    objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    FillPTaxWeek53Employment();

                    // Every input is reset to blank or to its first option. Setting the caption
                    // back to "Edit" returns the section to add mode, so the next save takes the
                    // else branch.
                    op_indicatorselforspouse.SelectedIndex = 0;
                    txt_empp1number.Text = "";
                    txt_amtit.Text = "";
                    cmb_typeincome.Text = "";
                    txt_totalpayededucted.Text = "";
                    chk_totalpayededisrefund.Checked = false;
                    txt_empincomeforusc.Text = "";
                    txt_uscdeducted.Text = "";
                    chk_uscdedisrefund.Checked = false;
                    chk_bankbonusreceived.Checked = false;
                    cmb_paymentfrequency.Text = "";
                    opt_indicatorweek53.SelectedIndex = 0;
                    txt_s825cincome.Text = "";
                    txt_s825crelief.Text = "";
                    txt_s825cafterded.Text = "";
                    opt_s825cindicatoryes.SelectedIndex = 0;
                    txt_twss_cy.Text = "";
                    txt_s825noofdays.Text = "";
                    txt_amtitincomeearnedprioryear.Text = "";
                    txt_payedeductedearnedprioryear.Text = "";
                    txt_empincomeforuscearnedprioryear.Text = "";
                    txt_uscdeductedearnedprioryear.Text = "";
                    txt_amtitincomeearnedfutureyear.Text = "";
                    txt_payedeductedearnedfutureyear.Text = "";
                    txt_empincomeforuscearnedfutureyear.Text = "";
                    txt_uscdeductedearnedfutureyear.Text = "";
                    txt_dtwss.Text = "";
                    txt_rdcredit.Text = "";
                    txt_rdunused.Text = "";
                    txt_foreigntaxintreatystate.Text = "";
                    txt_nonrefundableforeigntax.Text = "";
                    cmb_employername.Text = "";
                    btn_Week53Employment_Edit.Text = "Edit";

                    // InitDatabaseField is called last, after the save and the grid refresh have
                    // finished using the object's values.
                    objPTaxEmployment.InitDatabaseField();
                }
                else if (btn_Week53EmploymentAdd.Enabled || btn_Week53Employment_Edit.Enabled)
                {
                    // This is the add path. On this path only the PAYE number and, from 2017, the
                    // employer name are checked before the row count.
                    if (btn_Week53Employment_Edit.Text == "Edit")
                    {
                        if (txt_empp1number.Text.Trim().Length == 0)
                        {
                            RelateMessage.MsgInformation("PAYE registered number required.");
                            ValidateAll = true;
                            BriteRel.Validate = true;
                            return;
                        }

                        if (BriteRel.TaxYear > 2016 && cmb_employername.Text.Trim().Length == 0)
                        {
                            RelateMessage.MsgInformation("Employer name required.");
                            ValidateAll = true;
                            BriteRel.Validate = true;
                            return;
                        }
                        // This enforces the same 20-row cap that FillPTaxWeek53Employment uses to
                        // disable the Add buttons. If the fetch throws, the empty catch skips the
                        // cap check and the save goes ahead.
                        try
                        {
                            DataTable dtEmploymentCount = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                            // With 20 rows already stored nothing is added. With 19 stored, the
                            // new row becomes the 20th, and the next grid reload then shuts adding
                            // off.
                            if (dtEmploymentCount.Rows.Count >= 20)
                            {
                                RelateMessage.MsgInformation("Cannot Add more than 20 Employments.");
                                ValidateAll = true;
                                BriteRel.Validate = true;
                                return;
                            }
                        }
                        catch
                        {
                        }

                        if (cmb_paymentfrequency.Text.Trim().Length > 0 ||  txt_empp1number.Text.Trim().Length > 0)
                        {
                            if (op_indicatorselforspouse.SelectedIndex == 1)
                            {
                                objPTaxEmployment.indicatorselforspouse = "Yes";
                            }
                            else
                            {
                                objPTaxEmployment.indicatorselforspouse = "No";
                            }

                            objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();
                            objPTaxEmployment.amtit = this.SetDoubleValue(txt_amtit.Text.Trim());
                            // The field mapping mirrors the edit path above, so a change to one
                            // mapping needs the same change in the other.
                            objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                            objPTaxEmployment.totalpayededucted = this.SetDoubleValue(txt_totalpayededucted.Text.Trim());
                            objPTaxEmployment.totalpayededisrefund = chk_totalpayededisrefund.Checked ? "Yes" : "No"; ;
                            objPTaxEmployment.empincomeforusc = this.SetDoubleValue(txt_empincomeforusc.Text.Trim());
                            objPTaxEmployment.uscdeducted = this.SetDoubleValue(txt_uscdeducted.Text.Trim());
                            objPTaxEmployment.uscdedisrefund = chk_uscdedisrefund.Checked ? "Yes" : "No";
                            objPTaxEmployment.bankbonusreceived = chk_bankbonusreceived.Checked ? "Yes" : "No";
                            objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());

                            if (opt_indicatorweek53.SelectedIndex == 1)
                            {
                                objPTaxEmployment.indicatorweek53 = "Yes";
                            }
                            else
                            {
                                objPTaxEmployment.indicatorweek53 = "No";
                            }

                            objPTaxEmployment.s825cincome = this.SetDoubleValue(txt_s825cincome.Text.Trim());
                            objPTaxEmployment.s825crelief = this.SetDoubleValue(txt_s825crelief.Text.Trim());
                            objPTaxEmployment.s825cafterded = this.SetDoubleValue(txt_s825cafterded.Text.Trim());

                            if (opt_s825cindicatoryes.SelectedIndex == 1)
                            {
                                objPTaxEmployment.s825cindicatoryes = "Yes";
                                objPTaxEmployment.s825cindicatorno = "No";
                            }
                            else
                            {
                                objPTaxEmployment.s825cindicatorno = "Yes";
                                objPTaxEmployment.s825cindicatoryes = "No";
                            }

                            objPTaxEmployment.s825noofdays = this.SetIntegerValue(txt_s825noofdays.Text.Trim());
                            objPTaxEmployment.rdcredit = this.SetDoubleValue(txt_rdcredit.Text.Trim());
                            objPTaxEmployment.rdunused = this.SetDoubleValue(txt_rdunused.Text.Trim());
                            objPTaxEmployment.foreigntaxintreatystate = this.SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
                            objPTaxEmployment.nonrefundableforeigntax = this.SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());

                            if (BriteRel.TaxYear >= 2017)
                            {
                                objPTaxEmployment.employername = cmb_employername.Text.Trim();
                            }

                            if (BriteRel.TaxYear >= 2020)
                            {
                                objPTaxEmployment.twss = SetDoubleValue(txt_twss_cy.Text.Trim());
                                objPTaxEmployment.amtitincomeearnedprioryear = SetDoubleValue(txt_amtitincomeearnedprioryear.Text.Trim());
                                objPTaxEmployment.payedeductedearnedprioryear = SetDoubleValue(txt_payedeductedearnedprioryear.Text.Trim());
                                objPTaxEmployment.empincomeforuscearnedprioryear = SetDoubleValue(txt_empincomeforuscearnedprioryear.Text.Trim());
                                objPTaxEmployment.uscdeductedearnedprioryear = SetDoubleValue(txt_uscdeductedearnedprioryear.Text.Trim());
                                objPTaxEmployment.amtitincomeearnedfutureyear = SetDoubleValue(txt_amtitincomeearnedfutureyear.Text.Trim());
                                objPTaxEmployment.payedeductedearnedfutureyear = SetDoubleValue(txt_payedeductedearnedfutureyear.Text.Trim());
                                objPTaxEmployment.empincomeforuscearnedfutureyear = SetDoubleValue(txt_empincomeforuscearnedfutureyear.Text.Trim());
                                objPTaxEmployment.uscdeductedearnedfutureyear = SetDoubleValue(txt_uscdeductedearnedfutureyear.Text.Trim());
                                objPTaxEmployment.dtwss = SetDoubleValue(txt_dtwss.Text.Trim());
                            }

                            // A new row gets the value from GetMaxOrderNo plus one, for example 5
                            // becomes 6. The number is fetched from the database just before the
                            // insert, not taken from the grid.
                            objPTaxEmployment.OrderNo = objEmploymentDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                            objPTaxEmployment.ClientID = BriteRel.ClientID;
                            objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                            objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);

                            // The two fields checked by the guard above are cleared here, and
                            // clearEmployments resets the rest. The object is reinitialised before
                            // the grid is reloaded.
                            cmb_paymentfrequency.Text = "";
                            txt_empp1number.Text = "";
                            clearEmployments();
                            objPTaxEmployment.InitDatabaseField();
                            FillPTaxWeek53Employment();
                        }
                    }
                }
                // This line is reached whenever no validation return happened, including when
                // neither button condition matched. In that case the pending change is dropped
                // without saving anything.
                boolChange = false;
            }
        }

        #endregion

        #region Hide All Panel

        /// <summary>
        /// Hides each section panel and returns true unconditionally, so callers can use the call
        /// inside a condition.
        /// </summary>
        public bool PanelVisibleFalse()
        {
            pnl_IrishEmployemntIncome.Visible = false;
            pnl_DistributionsFromApproved.Visible = false;
            pnl_IrishPensionsReceived.Visible = false;
            pnlWithdrawl.Visible = false;
            pnl_PAYETaxDeducted.Visible = false;
            pnl_UniversalSocialCharge.Visible = false;
            pnl_UniversalSocialCharge.Visible = false;
            pnl_SocialWelfareTypePayments.Visible = false;
            pnl_RNDRelief.Visible = false;
            pnl_Week53Employment.Visible = false;
            return true;
        }

        #endregion

        #region Hide last year details

        /// <summary>
        /// Hides the prior-year column panels and moves the remaining current-year panels and
        /// labels to fixed pixel positions so they fill the freed space. The coordinates are
        /// absolute, so calling it twice gives the same layout, but the coordinates must change if
        /// the designer layout changes.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            pnl_DistributionsFromApproved.Visible = false;
            //PNL Irish Employment Panel
            panel2.Location = new Point(430, 43);
            panel49.Location = new Point(415, 63);
            panel50.Location = new Point(617, 65);
            panel7.Location = new Point(413, 67);
            panel52.Location = new Point(430, 50);
            label171.Location = new Point(430, 30);
            label1.Location = new Point(430, 27);
            label2.Location = new Point(632, 27);
            label33.Location = new Point(430, 34);
            label34.Location = new Point(632, 34);
            label49.Location = new Point(430, 30);
            //DTE Panel
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;

            // Withdrawl AVCs
            label285.Location = new Point(430, 30);
            label283.Location = new Point(630, 30);

            //DIRT
            panel44.Location = new Point(415, 72);
            panel65.Location = new Point(430, 51);
            panel47.Location = new Point(630, 51);
            panel39.Location = new Point(614, 72);

            //DIRT
            panel22.Location = new Point(430, 51);
            panel59.Location = new Point(415, 68);
            panel60.Location = new Point(614, 70);
            panel26.Location = new Point(430, 51);
            panel61.Location = new Point(415, 69);
            panel62.Location = new Point(614, 65);
            label74.Location = new Point(430, 30);
            label84.Location = new Point(630, 30);
            label89.Location = new Point(430, 31);
            label99.Location = new Point(630, 31);

            //----------------------------Universal Social Charge

            // PAYE Tax Deducted Amount
            panel83.Visible = false;
            panel85.Visible = false;
            panel82.Location = new Point(630, 92);
            panel84.Location = new Point(430, 92);
            panel81.Location = new Point(415, 109);
            panel80.Location = new Point(614, 111);
            label127.Location = new Point(430, 71);
            label116.Location = new Point(630, 71);

            // PAYE Taxable Income Amount
            panel89.Visible = false;
            panel87.Visible = false;
            panel88.Location = new Point(430, 46);
            panel73.Location = new Point(415, 64);
            panel51.Location = new Point(615, 60);
            label201.Location = new Point(430, 29);
            label175.Location = new Point(630, 29);

            //Applicable Relief
            panel67.Visible = false;
            panel48.Visible = false;

            //Local Employment Tax Credit
            panel91.Visible = false;
            panel93.Visible = false;

            // Relevant Earnings
            panel92.Location = new Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new Point(panel91.Location.X, panel91.Location.Y);

        }

        #endregion

        #region Check Theme Colors
        /// <summary>
        /// Matches the skin name exactly and case-sensitively. Each known name applies the matching
        /// RelateFunctions styling to the given panel, and any other name, including an empty one,
        /// leaves the panel untouched.
        /// </summary>
        private void CheckTheme(DevExpress.XtraEditors.PanelControl pnl)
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
                default:
                    break;
            }
        }
        #endregion

        #region Fill Week53Employment grid

        /// <summary>
        /// Reloads the employment grid from the database and rewrites stored values as display text
        /// in the fetched table before binding it. Button availability and the 20-row cap are then
        /// set from the row count, so this must run after every add, edit or delete for those
        /// states to stay correct.
        /// </summary>
        private void FillPTaxWeek53Employment()
        {
            DataTable ds = new DataTable();
            ds = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            foreach (DataRow dr in ds.Rows)
            {

                // Codes are replaced by names in place, for example stored "3" shows as "Monthly"
                // and "10" as "J. Pension - RAC or PRSA". A code with no entry shows as blank.
                dr["paymentfrequency"] = GetpaymentFrequencyName(dr["paymentfrequency"].ToString());
                dr["typeincome"] = GettypeincomeName(dr["typeincome"].ToString());
                try
                {
                    // The comparison is trimmed and case-insensitive, so "yes" or " YES " becomes
                    // Spouse. A blank or null indicator becomes Self, because SetString returns ""
                    // for it.
                    dr["indicatorselforspouse"] = SetString(dr["indicatorselforspouse"]).Trim().ToUpper() == "YES" ? "Spouse" : "Self";
                }
                catch { }
                // AcceptChanges marks the rewritten values as the rows' original state, so the
                // display text is not treated as pending edits of the table. It runs on the whole
                // table on each pass.
                ds.AcceptChanges();
            }

            grd_Week53Employment.DataSource = ds;

            // Add stays enabled in both cases. Edit and Delete need at least one row to act on.
            if (ds.Rows.Count > 0)
            {
                btn_Week53EmploymentAdd.Enabled = true;
                btn_Week53Employment_Edit.Enabled = true;
                btn_Week53Employment_Delete.Enabled = true;
                btnAdd.Enabled = true;
            }
            else
            {
                btn_Week53EmploymentAdd.Enabled = true;
                btn_Week53Employment_Edit.Enabled = false;
                btn_Week53Employment_Delete.Enabled = false;
                btnAdd.Enabled = true;
            }


            // At 20 rows or more, both Add buttons are disabled and boolMorethan20 is set. Below
            // 20 the flags and label are cleared, and the Add buttons keep the enabled state set
            // just above.
            if (ds.Rows.Count >= 20)
            {
                lblMorethan20.Enabled = true;
                objPTaxDetails.btnEnabledTrue();
                boolMorethan20 = true;
                btn_Week53EmploymentAdd.Enabled = false;
                btnAdd.Enabled = false;
            }
            else
            {
                lblMorethan20.Visible = false;
                lblMorethan20.Enabled = false;
                objPTaxDetails.btnEnabledFalse();
                boolMorethan20 = false;
            }

            // A fresh reload counts as a clean state, so boolChange is cleared here as well as at
            // the end of SaveData.
            boolChange = false;

        }

        /// <summary>
        /// Returns true as soon as one stored row counts as self: "NO" in any case, or a blank or
        /// null indicator. Returns false when every row reads "YES" or the table is empty.
        /// </summary>
        private bool CheckPTaxWeek53EmploymentSelf()
        {
            DataTable ds = new DataTable();
            ds = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            foreach (DataRow dr in ds.Rows)
            {
                try
                {
                    if ((SetString(dr["indicatorselforspouse"]).Trim().ToUpper() == "NO")
                        ||(SetString(dr["indicatorselforspouse"]).Trim().Length == 0))
                    {
                        return true;
                    }
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// Returns true if any stored row's indicator reads "YES", ignoring case and surrounding
        /// spaces. Blank rows count as self, so they never make this true.
        /// </summary>
        private bool CheckPTaxWeek53EmploymentSpouse()
        {
            DataTable ds = new DataTable();
            ds = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            foreach (DataRow dr in ds.Rows)
            {
                try
                {
                    if (SetString(dr["indicatorselforspouse"]).Trim().ToUpper() == "YES")
                    {
                        return true;
                    }
                }
                catch { }
            }
            return false;
        }


        #endregion String Value Set
        /// <summary>
        /// SetString() -It converts the obj to a string, empty if the conversion fails
        /// </summary>
        private string SetString(object obj)
        {
            string rrr = "";
            try
            {
                // Convert.ToString returns an empty string for both null and DBNull, so database
                // nulls come back as "".
                rrr = Convert.ToString(obj);
            }
            catch { }
            return rrr;
        }
        /// <summary>
        /// Maps a frequency name to its code by substring match, taking the first entry that
        /// contains the text. An empty name or one that matches nothing returns 0.
        /// </summary>
        private int GetpaymentFrequencyNo(string CountryName)
        {
            int CountryNo = 0;
            if (CountryName.Length == 0) return CountryNo;
            string[] Countriesnames = new string[] {
                "Weekly="+1 ,
                "Fortnightly="+2 ,
                "Monthly="+3 ,
                "Four Weeks="+4 ,
                "Others="+5 ,
                };

            // Each entry is checked in list order with a case-sensitive IndexOf against the whole
            // entry text. Partial input takes the first hit, for example "Four" gives 4 and "ly"
            // gives 1 because "Weekly=1" comes first.
            foreach (string strName in Countriesnames)
            {
                if (strName.IndexOf(CountryName) >= 0)
                {
                    // The code is the text after '=', for example "Monthly=3" yields "3", which
                    // SetIntegerValue converts to 3.
                    CountryNo = this.SetIntegerValue(strName.Substring(strName.IndexOf("=") + 1));
                    break;
                }
            }
            return CountryNo;
        }

        /// <summary>
        /// Reverse lookup: returns the part before '=' of the first entry containing the code text.
        /// For example "2" gives "Fortnightly", and a code found nowhere, such as "7", gives "".
        /// </summary>
        private string GetpaymentFrequencyName(string CountryNo)
        {
            string CountryName = "";
            try
            {
                // The table is rebuilt on every call and must list the same pairs as
                // GetpaymentFrequencyNo, so that names and codes convert back and forth.
                string[] Countriesnames = new string[] {
                "Weekly="+1 ,
                "Fortnightly="+2 ,
                "Monthly="+3 ,
                "Four Weeks="+4 ,
                "Others="+5 ,
            };

                foreach (string strName in Countriesnames)
                {
                    if (strName.IndexOf(CountryNo) >= 0)
                    {
                        CountryName = strName.Substring(0, strName.IndexOf("="));
                        break;
                    }
                }
            }
            catch { }
            return CountryName;
        }

        /// <summary>
        /// Same substring lookup as for payment frequency. For example, "B. Directorship" gives 2,
        /// and an empty name or no match gives 0. The first letter in each name is part of
        /// the matched text, not the code.
        /// </summary>
        private int GettypeincomeyNo(string CountryName)
        {
            int CountryNo = 0;
            if (CountryName.Length == 0) return CountryNo;
            string[] Countriesnames = new string[] {
                "A. Employment="+1 ,
                "B. Directorship="+2 ,
                "C. Foreign Employment exercised in Ireland="+3 ,
                "D. Employment (SARP relief claimed)="+4 ,
                "E. Public Sector employment - PRSI class B, C, or D="+5 ,
                "F. Public Sector Employment - Oireachtas, Judiciary, etc.="+6 ,
                "G. Income in lieu of Social Welfare Payments="+7 ,
                "H. Pension - Early Farm Retirement="+8 ,
                "I. Pension - Employment pension="+9 ,
                "J. Pension - RAC or PRSA="+10 ,
                "K. Withdrawal of funds from AVC="+11 ,
                "L. Distribution from ARF="+12 ,
                "M. Distribution from AMRF="+13 ,
                "N. Distribution from PRSA="+14 ,
            };

            foreach (string strName in Countriesnames)
            {
                // Because matching runs in list order, partial text takes the earliest entry that
                // contains it, for example "Pension" gives 8, not 9 or 10.
                if (strName.IndexOf(CountryName) >= 0)
                {
                    CountryNo = this.SetIntegerValue(strName.Substring(strName.IndexOf("=") + 1));
                    break;
                }
            }
            return CountryNo;
        }
        /// <summary>
        /// List order matters when codes share digits. "1" matches "A. Employment=1" before any of
        /// the "=10" to "=14" entries are reached. "10" skips the A entry because "A. Employment=1"
        /// does not contain "10", and lands on "J. Pension - RAC or PRSA". Codes of 15 and above
        /// match nothing and give "".
        /// </summary>
        private string GettypeincomeName(string CountryNo)
        {
            string CountryName = "";
            try
            {
                // These pairs must stay identical to those in GettypeincomeyNo, so that a code
                // saved from a name shows back as the same name in the grid.
                string[] Countriesnames = new string[] {
                "A. Employment="+1 ,
                "B. Directorship="+2 ,
                "C. Foreign Employment exercised in Ireland="+3 ,
                "D. Employment (SARP relief claimed)="+4 ,
                "E. Public Sector employment - PRSI class B, C, or D="+5 ,
                "F. Public Sector Employment - Oireachtas, Judiciary, etc.="+6 ,
                "G. Income in lieu of Social Welfare Payments="+7 ,
                "H. Pension - Early Farm Retirement="+8 ,
                "I. Pension - Employment pension="+9 ,
                "J. Pension - RAC or PRSA="+10 ,
                "K. Withdrawal of funds from AVC="+11 ,
                "L. Distribution from ARF="+12 ,
                "M. Distribution from AMRF="+13 ,
                "N. Distribution from PRSA="+14 ,
            };

                foreach (string strName in Countriesnames)
                {
                    if (strName.IndexOf(CountryNo) >= 0)
                    {
                        CountryName = strName.Substring(0, strName.IndexOf("="));
                        break;
                    }
                }
            }
            catch { }
            return CountryName;
        }
    }
}
