/*
 * Saves and reloads a client's employment entries for one tax year and lays out the form's income
 * panels. SaveData first writes pending other-employment data, then handles the employment entry
 * fields. In edit mode (the edit button reads "Save") it updates the row at the current OrderNo;
 * otherwise it appends a new row numbered after the highest stored OrderNo, which the add button's
 * handler also does. After each write, FillPTaxWeek53Employment rebinds the grid, turns stored
 * codes back into labels, and enables or disables buttons against a cap of 20 rows. The form state
 * boolChange, boolMoreEmploymentchange, boolMorethan20 and the reused objPTaxEmployment ties these
 * steps together, so the object is reset with InitDatabaseField after every save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;

using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;


namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2016 : frm_Master
    {


        /// <summary>
        /// Saves the other employment details first, then the week-53 employment entry fields. In
        /// that second step, a failed required-field check shows a message, sets ValidateAll and
        /// BriteRel.Validate, and returns without saving.
        /// </summary>
        public void SaveData()
        {
            #region Employment Details
            // This block runs only while boolMoreEmploymentchange is set, and it clears the flag
            // after writing, so a second SaveData call with no new edits does not save the same
            // data again.
            if (boolMoreEmploymentchange)
            {
                // The client and tax-year keys are set after SetData, so whatever SetData puts on
                // the object, those two keys always come from BriteRel.
                SetData();
                objPayeBikPensions2010.ClientID = BriteRel.ClientID;
                objPayeBikPensions2010.PTaxYearID = BriteRel.PTaxYearID;
                objPayeBikPensionsDBL.SavePayeBikPensionsRecords(objPayeBikPensions2010, BriteRel.ConnectionString, BriteRel.TaxYear);
                boolMoreEmploymentchange = false;
            }
            #endregion
            #region PAYE Week 53 Employment
            // An early return below leaves boolChange set, so a SaveData call made after the user
            // corrects the field tries the save again. The flag is cleared only when the end of
            // this block is reached.
            if (boolChange)
            {
                // When the edit button's caption reads "Save", a stored row is loaded for editing.
                // This branch updates that row under the existing objPTaxEmployment.OrderNo rather
                // than taking a new number, so the edit action must already have set OrderNo.
                if (btn_Week53Employment_Edit.Enabled && btn_Week53Employment_Edit.Text == "Save")
                {
                    // The checks run in a fixed order and stop at the first failure, so the user
                    // sees only one message per attempt. Setting BriteRel.Validate as well as
                    // ValidateAll lets code outside the form see that the save was refused.
                    if (txt_empp1number.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("PAYE registered number required.");
                        ValidateAll = true;
                        BriteRel.Validate = true; return;
                    }

                    if (BriteRel.TaxYear > 2016 && txt_employername.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("Employer name required.");
                        ValidateAll = true;
                        BriteRel.Validate = true; return;
                    }


                    // Source of income and payment frequency are required only on this update
                    // path. The add path and the add button's handler check only the PAYE number
                    // and the employer name.
                    if (cmb_typeincome.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("Source of income is required");
                        ValidateAll = true;
                        BriteRel.Validate = true; return;
                    }
                    if (cmb_paymentfrequency.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("Payment Frequency is required");
                        ValidateAll = true;
                        BriteRel.Validate = true; return;
                    }
                    // ValidateAll is read as soon as the call returns, so ValidateEmployments
                    // signals a failure by leaving it true, and nothing is written in that case.
                    ValidateEmployments();
                    if (ValidateAll) { return; }

                    // Option index 1 is stored as "Yes", meaning spouse, and any other index as
                    // "No", meaning self. FillPTaxWeek53Employment turns these back into "Spouse"
                    // and "Self" for the grid.
                    if (op_indicatorselforspouse.SelectedIndex == 1)
                    {
                        objPTaxEmployment.indicatorselforspouse = "Yes";
                    }
                    else
                    {
                        objPTaxEmployment.indicatorselforspouse = "No";
                    }
                    objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();
                    objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
                    // The income source is stored as the text of its numeric code. For example,
                    // "B. Directorship" is looked up as 2 and stored as "2", and an empty combo is
                    // stored as "0".
                    objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                    objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
                    objPTaxEmployment.totalpayededisrefund = chk_totalpayededisrefund.Checked == true ? "Yes" : "No";
                    objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
                    objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
                    objPTaxEmployment.uscdedisrefund = chk_uscdedisrefund.Checked == true ? "Yes" : "No";
                    objPTaxEmployment.bankbonusreceived = chk_bankbonusreceived.Checked == true ? "Yes" : "No";
                    // Unlike the income source, the frequency is stored as an integer code. For
                    // example, "Fortnightly" becomes 2.
                    objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());
                    if (opt_indicatorweek53.SelectedIndex == 1)
                    {
                        objPTaxEmployment.indicatorweek53 = "Yes";
                    }
                    else
                    {
                        objPTaxEmployment.indicatorweek53 = "No";
                    }
                    objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim()); ;
                    objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim()); ;
                    objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim()); ;
                    // The two s825c fields are kept as a complementary pair, so whichever option
                    // is chosen, exactly one of them holds "Yes".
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
                    objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());
                    objPTaxEmployment.rdcredit = SetDoubleValue(txt_rdcredit.Text.Trim());
                    objPTaxEmployment.rdunused = SetDoubleValue(txt_rdunused.Text.Trim());
                    objPTaxEmployment.foreigntaxintreatystate = SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
                    objPTaxEmployment.nonrefundableforeigntax = SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());
                    if (BriteRel.TaxYear >= 2017)
                    {
                        objPTaxEmployment.employername = txt_employername.Text;
                    }
                    // twss is set only for 2020 and later years. For earlier years it keeps the
                    // value left by the last InitDatabaseField reset.
                    if (BriteRel.TaxYear >= 2020)
                    {
                        objPTaxEmployment.twss = SetDoubleValue(this.txt_twss_cy.Text.Trim());
                    }
                    objPTaxEmployment.ClientID = BriteRel.ClientID;
                    objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                    // This path does not call GetMaxOrderNo, so the save goes to the OrderNo of
                    // the row being edited.
                    objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    FillPTaxWeek53Employment();
                    // Index 0 on each option group puts the entry back to self and no-week-53 for
                    // the next record.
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
                    txt_rdcredit.Text = "";
                    txt_rdunused.Text = "";
                    txt_foreigntaxintreatystate.Text = "";
                    txt_nonrefundableforeigntax.Text = "";
                    txt_employername.Text = "";
                    // Putting the caption back to "Edit" leaves edit mode, so the next SaveData
                    // with changes takes the add path below.
                    btn_Week53Employment_Edit.Text = "Edit";
                    // objPTaxEmployment is shared by every save path in this form. Resetting it
                    // here keeps this row's values, such as twss or employername for years that do
                    // not set them, out of the next record.
                    objPTaxEmployment.InitDatabaseField();
                }
                else if (btn_Week53EmploymentAdd.Enabled || btn_Week53Employment_Edit.Enabled)
                {
                    if (btn_Week53Employment_Edit.Text == "Edit")
                    {
                        if (txt_empp1number.Text.Trim().Length == 0)
                        {
                            RelateMessage.MsgInformation("PAYE registered number required.");
                            ValidateAll = true;
                            BriteRel.Validate = true; return;
                        }
                        if (BriteRel.TaxYear > 2016 && txt_employername.Text.Trim().Length == 0)
                        {
                            RelateMessage.MsgInformation("Employer name required.");
                            ValidateAll = true;
                            BriteRel.Validate = true; return;
                        }
                        // If fetching the rows fails, the exception is swallowed and the cap check
                        // is skipped, so the save goes ahead without a count.
                        try
                        {
                            DataTable dtEmploymentCount = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                            // The cap counts stored rows before the insert. With 19 rows the save
                            // proceeds and makes 20. With 20 rows the message is shown and nothing
                            // is written.
                            if (dtEmploymentCount.Rows.Count >= 20)
                            {
                                RelateMessage.MsgInformation("Cannot Add more than 20 Employments.");
                                ValidateAll = true;
                                BriteRel.Validate = true; return;
                            }
                        }
                        catch
                        {
                        }
                        // The PAYE number was already required above, so this test always passes
                        // on this path.
                        if (cmb_paymentfrequency.Text.Trim().Length > 0 || txt_empp1number.Text.Trim().Length > 0)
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
                            objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
                            objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                            objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
                            objPTaxEmployment.totalpayededisrefund = chk_totalpayededisrefund.Checked == true ? "Yes" : "No";
                            objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
                            objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
                            objPTaxEmployment.uscdedisrefund = chk_uscdedisrefund.Checked == true ? "Yes" : "No";
                            objPTaxEmployment.bankbonusreceived = chk_bankbonusreceived.Checked == true ? "Yes" : "No";
                            objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());

                            if (opt_indicatorweek53.SelectedIndex == 1)
                            {
                                objPTaxEmployment.indicatorweek53 = "Yes";
                            }
                            else
                            {
                                objPTaxEmployment.indicatorweek53 = "No";
                            }

                            objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim()); ;
                            objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim()); ;
                            objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim()); ;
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
                            objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());
                            objPTaxEmployment.rdcredit = SetDoubleValue(txt_rdcredit.Text.Trim());
                            objPTaxEmployment.rdunused = SetDoubleValue(txt_rdunused.Text.Trim());
                            objPTaxEmployment.foreigntaxintreatystate = SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
                            objPTaxEmployment.nonrefundableforeigntax = SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());
                            if (BriteRel.TaxYear >= 2017)
                            {
                                objPTaxEmployment.employername = txt_employername.Text.Trim();
                            }
                            if (BriteRel.TaxYear >= 2020)
                            {
                                objPTaxEmployment.twss = SetDoubleValue(this.txt_twss_cy.Text.Trim());
                            }
                            // The new row is numbered one past the current highest OrderNo. For
                            // example, rows numbered 1 to 3 give the new row OrderNo 4.
                            objPTaxEmployment.OrderNo = objEmploymentDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                            objPTaxEmployment.ClientID = BriteRel.ClientID;
                            objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                            objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                            // These two fields are cleared here and clearEmployments resets the
                            // rest. The shared object is then reset before the reload, so the grid
                            // rebuild does not see the previous entry.
                            cmb_paymentfrequency.Text = "";
                            txt_empp1number.Text = "";
                            clearEmployments();
                            objPTaxEmployment.InitDatabaseField();
                            FillPTaxWeek53Employment();
                        }
                    }
                }
                // This line is reached after either save, or when no employment button is enabled.
                // It is not reached when a check returns early.
                boolChange = false;
            }
            #endregion
        }
        /// <summary>
        /// Hides every section panel at once and always returns true. A caller can then show just
        /// the panel it needs.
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
        /// <summary>
        /// Hides the prior-year panels and moves the current-year controls to fixed coordinates in
        /// the space they leave. These positions assume the form's designed layout.
        /// </summary>
        private void DisabledLastYearDetails()
        {
            panel1.Visible = false;
            panel3.Visible = false;
            pnl_DistributionsFromApproved.Visible = false;
            panel2.Location = new System.Drawing.Point(430, 43);
            panel49.Location = new System.Drawing.Point(415, 63);
            panel50.Location = new System.Drawing.Point(617, 65);
            panel7.Location = new System.Drawing.Point(413, 67);
            panel52.Location = new System.Drawing.Point(430, 50);
            label171.Location = new System.Drawing.Point(430, 30);
            label1.Location = new System.Drawing.Point(430, 27);
            label2.Location = new System.Drawing.Point(632, 27);
            label33.Location = new System.Drawing.Point(430, 34);
            label34.Location = new System.Drawing.Point(632, 34);
            label49.Location = new System.Drawing.Point(430, 30);
            panel21.Visible = false;
            panel23.Visible = false;
            panel25.Visible = false;
            panel27.Visible = false;
            label285.Location = new System.Drawing.Point(430, 30);
            label283.Location = new System.Drawing.Point(630, 30);
            panel44.Location = new System.Drawing.Point(415, 72);
            panel65.Location = new System.Drawing.Point(430, 51);
            panel47.Location = new System.Drawing.Point(630, 51);
            panel39.Location = new System.Drawing.Point(614, 72);
            panel22.Location = new System.Drawing.Point(430, 51);
            panel59.Location = new System.Drawing.Point(415, 68);
            panel60.Location = new System.Drawing.Point(614, 70);
            panel26.Location = new System.Drawing.Point(430, 51);
            panel61.Location = new System.Drawing.Point(415, 69);
            panel62.Location = new System.Drawing.Point(614, 65);
            label74.Location = new System.Drawing.Point(430, 30);
            label84.Location = new System.Drawing.Point(630, 30);
            label89.Location = new System.Drawing.Point(430, 31);
            label99.Location = new System.Drawing.Point(630, 31);
            panel83.Visible = false;
            panel85.Visible = false;
            panel82.Location = new System.Drawing.Point(630, 92);
            panel84.Location = new System.Drawing.Point(430, 92);
            panel81.Location = new System.Drawing.Point(415, 109);
            panel80.Location = new System.Drawing.Point(614, 111);
            label127.Location = new System.Drawing.Point(430, 71);
            label116.Location = new System.Drawing.Point(630, 71);
            panel89.Visible = false;
            panel87.Visible = false;
            panel88.Location = new System.Drawing.Point(430, 46);
            panel73.Location = new System.Drawing.Point(415, 64);
            panel51.Location = new System.Drawing.Point(615, 60);
            label201.Location = new System.Drawing.Point(430, 29);
            label175.Location = new System.Drawing.Point(630, 29);
            panel67.Visible = false;
            panel48.Visible = false;
            panel91.Visible = false;
            panel93.Visible = false;
            // The last two moves read the locations of panel93 and panel91 after those panels are
            // hidden. A hidden control keeps its Location, so panel92 and panel90 take over the
            // slots the hidden panels held.
            panel92.Location = new System.Drawing.Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new System.Drawing.Point(panel91.Location.X, panel91.Location.Y);
        }
        /// <summary>
        /// Matches the skin name exactly and case-sensitively. A name not listed, or a different
        /// spelling, leaves the panel's appearance unchanged.
        /// </summary>
        private void CheckTheme(PanelControl pnl)
        {
            switch (BriteRel.ThemeSkinName)
            {
                case "The Asphalt World": RelateFunctions.ChangeThemeAsphaltWorld(pnl); break;
                case "Black": RelateFunctions.ChangeThemeBlack(pnl); break;
                case "Blue": RelateFunctions.ChangeThemeBlue(pnl); break;
                case "Caramel": RelateFunctions.ChangeThemeCaramel(pnl); break;
                case "Coffee": RelateFunctions.ChangeThemeCoffie(pnl); break;
                case "Flat": RelateFunctions.ChangeThemeFlat(pnl); break;
                case "Glass Oceans": RelateFunctions.ChangeThemeGlassOceans(pnl); break;
                case "iMaginary": RelateFunctions.ChangeThemeiMaginary(pnl); break;
                case "Lilian": RelateFunctions.ChangeThemeLilian(pnl); break;
                case "Liquid Sky": RelateFunctions.ChangeThemeLiquidSky(pnl); break;
                case "London Liquid Sky": RelateFunctions.ChangeThemeLondonLiquidSky(pnl); break;
                case "Money Twins": RelateFunctions.ChangeThemeMoneyTwins(pnl); break;
                case "Office2003": RelateFunctions.ChangeThemeOffice2003(pnl); break;
                case "Office 2007 Black": RelateFunctions.ChangeThemeOffice2007Black(pnl); break;
                case "Office 2007 Blue": RelateFunctions.ChangeThemeOffice2007Blue(pnl); break;
                case "Office 2007 Silver": RelateFunctions.ChangeThemeOffice2007Silver(pnl); break;
                case "Stardust": RelateFunctions.ChangeThemeStardust(pnl); break;
                case "Xmas 2008 Blue": RelateFunctions.ChangeThemeXmas2008Blue(pnl); break;
                case "Style3D": RelateFunctions.ChangeThemeStyle3D(pnl); break;
                case "UltraFlat": RelateFunctions.ChangeThemeUltraFlat(pnl); break;
                default: break;
            }
        }

        #region PAYE Week 53 Employment

        /// <summary>
        /// Reloads the stored rows, replaces the codes with display text in place, binds the table
        /// to the grid, and then sets the button states from the row count.
        /// </summary>
        private void FillPTaxWeek53Employment()
        {
            DataTable dtPTaxEmployment = new DataTable();
            dtPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            foreach (DataRow row in dtPTaxEmployment.Rows)
            {
                // The stored code is replaced with its label. For example, "3" becomes "Monthly".
                // An empty or null code turns into "", and since IndexOf of an empty string
                // returns 0, the first pair matches and gives "Weekly".
                row["paymentfrequency"] = GetpaymentFrequencyName(row["paymentfrequency"].ToString());
                row["typeincome"] = GettypeincomeName(row["typeincome"].ToString());
                try
                {
                    // The comparison ignores case. Only "YES" becomes "Spouse", and any other
                    // value, including blank or null, becomes "Self". If this step throws, the
                    // exception is swallowed and the row keeps its stored value.
                    if (SetString(row["indicatorselforspouse"]).Trim().ToUpper() == "YES")
                    {
                        row["indicatorselforspouse"] = "Spouse";
                    }
                    else
                    {
                        row["indicatorselforspouse"] = "Self";
                    }
                }
                catch
                {
                }
                // Accepting changes marks the label replacements as the rows' current state, so
                // the bound table shows no pending modifications.
                dtPTaxEmployment.AcceptChanges();
            }
            grd_Week53Employment.DataSource = dtPTaxEmployment;
            // The add button stays enabled for any row count below 20. Edit and delete are enabled
            // only when a row exists to act on.
            if (dtPTaxEmployment.Rows.Count > 0)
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
            // At 20 or more rows both add buttons are disabled and boolMorethan20 is set. The
            // label is only enabled here, not shown; btn_Week53EmploymentAdd_Click makes it
            // visible after the add that reaches the cap.
            if (dtPTaxEmployment.Rows.Count >= 20)
            {
                lblMorethan20.Enabled = true;
                // The two calls on objPTaxDetails follow the same 20-row threshold as the flag and
                // the buttons.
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
            // Clearing boolChange here means a reload is not itself treated as an unsaved edit.
            boolChange = false;
        }
        /// <summary>
        /// Returns true at the first stored row whose indicator is "No" in any case or is blank,
        /// which are the rows the grid shows as "Self". With no rows, or only spouse rows, it
        /// returns false. It fetches the rows again on each call.
        /// </summary>
        private bool CheckPTaxWeek53EmploymentSelf()
        {
            DataTable dtPTaxEmployment = new DataTable();
            dtPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            foreach (DataRow row in dtPTaxEmployment.Rows)
            {
                try
                {
                    if (SetString(row["indicatorselforspouse"]).Trim().ToUpper() == "NO" || SetString(row["indicatorselforspouse"]).Trim().Length == 0)
                    {
                        return true;
                    }
                }
                catch
                {
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true at the first row whose indicator is "YES" in any case, which are the rows
        /// the grid shows as "Spouse". It returns false for an empty table.
        /// </summary>
        private bool CheckPTaxWeek53EmploymentSpouse()
        {
            DataTable dtPTaxEmployment = new DataTable();
            dtPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            foreach (DataRow row in dtPTaxEmployment.Rows)
            {
                try
                {
                    if (SetString(row["indicatorselforspouse"]).Trim().ToUpper() == "YES")
                    {
                        return true;
                    }
                }
                catch
                {
                }
            }
            return false;
        }
        /// <summary>
        /// Convert.ToString gives "" for null and for DBNull, so callers can trim and compare the
        /// result without checking for null first.
        /// </summary>
        private string SetString(object obj)
        {
            string strValue = "";
            try
            {
                strValue = Convert.ToString(obj);
            }
            catch
            {
            }
            return strValue;
        }

        /// <summary>
        /// Maps a payment-frequency label to its stored code by substring search over "Label=Code"
        /// pairs, so a part of a label also matches. Example: "Monthly" finds "Monthly=3" and
        /// returns 3. An empty label or one found nowhere returns 0.
        /// </summary>
        private int GetpaymentFrequencyNo(string CountryName)
        {
            int intCountryNo = 0;
            if (CountryName.Length == 0) return intCountryNo;
            string[] CountryList = { "Weekly=1", "Fortnightly=2", "Monthly=3", "Four Weeks=4", "Others=5" };
            foreach (string item in CountryList)
            {
                // The label is searched for inside the whole "Label=Code" pair, so partial text
                // such as "Month" also matches. The loop stops at the first pair that contains it.
                if (item.IndexOf(CountryName) >= 0)
                {
                    // The text after '=' is parsed, so the "Monthly=3" pair yields 3.
                    intCountryNo = SetIntegerValue(item.Substring(item.IndexOf("=") + 1)); break;
                }
            }
            return intCountryNo;
        }
        /// <summary>
        /// Reverse lookup: the code is searched for inside each whole pair, and the text before '='
        /// is returned. For example, "4" reaches "Four Weeks=4" and returns "Four Weeks". A code
        /// found in no pair returns "". Any exception is swallowed, and the result keeps the "" it
        /// started with.
        /// </summary>
        private string GetpaymentFrequencyName(string CountryNo)
        {
            string strCountryName = "";
            try
            {
                string[] CountryList = { "Weekly=1", "Fortnightly=2", "Monthly=3", "Four Weeks=4", "Others=5" };
                foreach (string item in CountryList)
                {
                    if (item.IndexOf(CountryNo) >= 0)
                    {
                        strCountryName = item.Substring(0, item.IndexOf("=")); break;
                    }
                }
            }
            catch
            {
            }
            return strCountryName;
        }
        /// <summary>
        /// Maps an income-source label to its code with the same first-substring-match rule as the
        /// payment frequency. Example: "I. Pension - Employment pension" finds the pair ending "=9"
        /// and returns 9. An empty or unknown label returns 0.
        /// </summary>
        private int GettypeincomeyNo(string CountryName)
        {
            int intCountryNo = 0;
            if (CountryName.Length == 0) return intCountryNo;
            string[] CountryList = { "A. Employment=1","B. Directorship=2","C. Foreign Employment exercised in Ireland=3","D. Employment (SARP relief claimed)=4",
"E. Public Sector employment - PRSI class B, C, or D=5","F. Public Sector Employment - Oireachtas, Judiciary, etc.=6","G. Income in lieu of Social Welfare Payments=7",
"H. Pension - Early Farm Retirement=8","I. Pension - Employment pension=9","J. Pension - RAC or PRSA=10","K. Withdrawal of funds from AVC=11","L. Distribution from ARF=12",
"M. Distribution from AMRF=13","N. Distribution from PRSA=14"};
            foreach (string item in CountryList)
            {
                // The same first-containing-pair rule applies as for payment frequency, so the
                // order of the list decides which pair a partial label matches.
                if (item.IndexOf(CountryName) >= 0)
                {
                    intCountryNo = SetIntegerValue(item.Substring(item.IndexOf("=") + 1)); break;
                }
            }
            return intCountryNo;
        }
        /// <summary>
        /// Returns the label before '=' for the first pair that contains the code. For example, "9"
        /// returns "I. Pension - Employment pension" and "12" returns "L. Distribution from ARF".
        /// An empty code matches the first pair and returns "A. Employment".
        /// </summary>
        private string GettypeincomeName(string CountryNo)
        {
            string strCountryName = "";
            try
            {
                string[] CountryList = { "A. Employment=1","B. Directorship=2","C. Foreign Employment exercised in Ireland=3",
"D. Employment (SARP relief claimed)=4","E. Public Sector employment - PRSI class B, C, or D=5","F. Public Sector Employment - Oireachtas, Judiciary, etc.=6",
"G. Income in lieu of Social Welfare Payments=7","H. Pension - Early Farm Retirement=8","I. Pension - Employment pension=9",
"J. Pension - RAC or PRSA=10","K. Withdrawal of funds from AVC=11","L. Distribution from ARF=12","M. Distribution from AMRF=13",
"N. Distribution from PRSA=14"};
                foreach (string item in CountryList)
                {
                    if (item.IndexOf(CountryNo) >= 0)
                    {
                        strCountryName = item.Substring(0, item.IndexOf("=")); break;
                    }
                }
            }
            catch
            {
            }
            return strCountryName;
        } 
        #endregion

        /// <summary>
        /// Adds a row straight from the entry fields. It copies the same values as the add path in
        /// SaveData but reports a failed check by focusing the empty control instead of setting
        /// ValidateAll. The 20-row cap is checked before the required fields.
        /// </summary>
        private void btn_Week53EmploymentAdd_Click(object sender, EventArgs e)
        {
            // A failed fetch is swallowed here as well, so the add goes ahead without the cap
            // check.
            try
            {
                DataTable dtPTaxEmployment = new DataTable();
                dtPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (dtPTaxEmployment.Rows.Count >= 20)
                {
                    RelateMessage.MsgInformation("Cannot Add more than 20 Employments."); return;
                }
            }
            catch
            {
            }

            if (txt_empp1number.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("PAYE registered number required.");
                txt_empp1number.Focus();
                return;
            }
            if (BriteRel.TaxYear > 2016 && txt_employername.Text.Trim().Length == 0)
            {
                RelateMessage.MsgInformation("Employer name required.");
                txt_employername.Focus();
                return;
            }
            // The PAYE number was required just above, so this test always passes here.
            if (cmb_paymentfrequency.Text.Trim().Length > 0 || txt_empp1number.Text.Trim().Length > 0)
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
                objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
                objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
                objPTaxEmployment.totalpayededisrefund = chk_totalpayededisrefund.Checked == true ? "Yes" : "No";
                objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
                objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
                objPTaxEmployment.uscdedisrefund = chk_uscdedisrefund.Checked == true ? "Yes" : "No";
                objPTaxEmployment.bankbonusreceived = chk_bankbonusreceived.Checked == true ? "Yes" : "No";
                objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());

                if (opt_indicatorweek53.SelectedIndex == 1)
                {
                    objPTaxEmployment.indicatorweek53 = "Yes";
                }
                else
                {
                    objPTaxEmployment.indicatorweek53 = "No";
                }

                objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim()); ;
                objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim()); ;
                objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim()); ;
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
                objPTaxEmployment.s825noofdays = SetIntegerValue(txt_s825noofdays.Text.Trim());
                objPTaxEmployment.rdcredit = SetDoubleValue(txt_rdcredit.Text.Trim());
                objPTaxEmployment.rdunused = SetDoubleValue(txt_rdunused.Text.Trim());
                objPTaxEmployment.foreigntaxintreatystate = SetDoubleValue(txt_foreigntaxintreatystate.Text.Trim());
                objPTaxEmployment.nonrefundableforeigntax = SetDoubleValue(txt_nonrefundableforeigntax.Text.Trim());
                if (BriteRel.TaxYear >= 2017)
                {
                    objPTaxEmployment.employername = txt_employername.Text.Trim();
                }
                if (BriteRel.TaxYear >= 2020)
                {
                    objPTaxEmployment.twss = SetDoubleValue(this.txt_twss_cy.Text.Trim());
                }
                // The row is numbered one past the highest stored OrderNo, so it is added after
                // the existing rows rather than overwriting one.
                objPTaxEmployment.OrderNo = objEmploymentDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                objPTaxEmployment.ClientID = BriteRel.ClientID;
                objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                clearEmployments();
                objPTaxEmployment.InitDatabaseField();
                // The reload also recounts the rows. If this add reached 20, it sets
                // boolMorethan20, which the next lines use.
                FillPTaxWeek53Employment();
                boolChange = false;
                // boolMorethan20 was set by the reload just above, so the limit label appears
                // right after the add that brings the table to 20 rows.
                if (boolMorethan20)
                {
                    lblMorethan20.Visible = true;
                }
            }
        }
    }
}
