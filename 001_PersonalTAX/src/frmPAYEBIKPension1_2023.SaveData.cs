/*
 * Saves the employment section of a tax-return form and keeps its employment grid, buttons and
 * layout in step with the stored data. SaveData first writes the PAYE/BIK/pension record if its
 * flag is set. Then, if boolChange is set, it either updates the employment being edited or adds a
 * new one with the next order number. After either save it clears the entry fields and reloads the
 * grid through FillPTaxWeek53Employment, which also sets the buttons and the 20-row limit. Paired
 * lookup helpers turn display text into numeric codes for saving and turn stored codes back into
 * text for the grid. The remaining helpers hide or move panels, apply a theme to a panel and test
 * rows for self or spouse entries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraGrid;


namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2023 : frm_Master
    {
        #region Methods

        public void SaveData()
        {
            // SetData runs before the client and tax-year IDs are set and the record is saved.
            // Clearing the flag afterwards stops the same record being written again on the next
            // call.
            if (boolMoreEmploymentchange)
            {
                SetData();
                objPayeBikPensions2010.ClientID = BriteRel.ClientID;
                objPayeBikPensions2010.PTaxYearID = BriteRel.PTaxYearID;
                objPayeBikPensionsDBL.SavePayeBikPensionsRecords(objPayeBikPensions2010, BriteRel.ConnectionString, BriteRel.TaxYear);
                boolMoreEmploymentchange = false;

            }

            // boolChange is cleared at the end of this block whichever branch runs. A validation
            // failure returns before that point, so the flag stays true and the next SaveData call
            // tries again.
            if (boolChange)
            {
                // A "Save" caption on the edit button means an existing employment is loaded into
                // the fields. This branch rewrites that row under its existing OrderNo instead of
                // allocating a new one.
                if ((btn_Week53Employment_Edit.Enabled) && (btn_Week53Employment_Edit.Text == "Save"))
                {

                    // Each failed check sets both ValidateAll and BriteRel.Validate and
                    // returns before anything is written. This lets the caller see that the save
                    // was refused and keep the screen open.
                    if (txt_empp1number.Text.Trim().Length == 0)
                    {
                        RelateMessage.MsgInformation("PAYE registered number required.");
                        ValidateAll = true;
                        BriteRel.Validate = true;
                        return;
                    }
                    // Employer name is only demanded for tax years after 2016, the same years in
                    // which employername is copied onto the object further down.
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


                    // ValidateEmployments reports a failure through ValidateAll, so the save stops
                    // here whenever it leaves that flag set.
                    ValidateEmployments();
                    if (ValidateAll) return;


                    // Index 1 is stored as "Yes" and any other index as "No".
                    // FillPTaxWeek53Employment later shows "YES" as "Spouse", so index 1 is the
                    // spouse choice.
                    if (op_indicatorselforspouse.SelectedIndex == 1)
                        objPTaxEmployment.indicatorselforspouse = "Yes";
                    else
                        objPTaxEmployment.indicatorselforspouse = "No";
                    objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();
                    objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
                    // The source of income is stored as the numeric code in string form. For
                    // example, "B. Directorship" becomes "2", and a blank combo becomes "0".
                    objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                    objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
                    objPTaxEmployment.totalpayededisrefund = (chk_totalpayededisrefund.Checked) ? "Yes" : "No";
                    objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
                    objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
                    objPTaxEmployment.uscdedisrefund = (chk_uscdedisrefund.Checked) ? "Yes" : "No";
                    objPTaxEmployment.bankbonusreceived = (chk_bankbonusreceived.Checked) ? "Yes" : "No";
                    // Payment frequency is stored as an integer code, for example "Monthly" gives
                    // 3; a blank combo gives 0.
                    objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());
                    if (opt_indicatorweek53.SelectedIndex == 1)
                        objPTaxEmployment.indicatorweek53 = "Yes";
                    else
                        objPTaxEmployment.indicatorweek53 = "No";
                    objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim());
                    objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim());
                    objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim());
                    // The two s825c flags are always written as an opposite Yes/No pair, so
                    // exactly one of them holds "Yes".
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
                    // The country is stored as the item's position in the combo list, not as its
                    // text, so reordering the list items would change what saved values mean.
                    objPTaxEmployment.nonrefundableforeigntaxcountry = cmb_nonrefundableforeigntaxcountry.SelectedIndex;
                    objPTaxEmployment.amtofnonrefundabletaxwithheld = SetDoubleValue(txt_amtofnonrefundabletaxwithheld.Text.Trim());

                    // For years before 2017, employername is not assigned here, so the object
                    // keeps whatever value it already held.
                    if (BriteRel.TaxYear >= 2017)
                    {
                        objPTaxEmployment.employername = cmb_employername.Text;
                    }

                    // The prior-year, future-year and twss amounts are only copied for 2020 and
                    // later; for earlier years those fields are left as they are on the object.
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


                    // OrderNo is not recalculated on this path; it keeps the number the row had
                    // when it was loaded, so the save goes to that same row.
                    objPTaxEmployment.ClientID = BriteRel.ClientID;
                    objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                    objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                    // The grid is reloaded straight after the save so that it shows the stored
                    // values. The reload also resets boolChange and the button states.
                    FillPTaxWeek53Employment();

                    // Blanking every field and setting the caption back to "Edit" takes the form
                    // out of edit mode. The next save with changes then goes down the add path
                    // instead.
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
                    cmb_nonrefundableforeigntaxcountry.Text = "";
                    txt_amtofnonrefundabletaxwithheld.Text = "";
                    cmb_employername.Text = "";
                    btn_Week53Employment_Edit.Text = "Edit";
                    // The business object is reinitialised only after the save and the reload,
                    // because SavePTaxEmployment reads its fields.
                    objPTaxEmployment.InitDatabaseField();

                }
                else if ((btn_Week53EmploymentAdd.Enabled) || (btn_Week53Employment_Edit.Enabled))
                {
                    // A new employment is only added while the edit button reads "Edit", meaning
                    // no existing row is open for editing.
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
                        // Any exception while counting rows is swallowed, and the add then carries
                        // on without the 20-row check.
                        try
                        {
                            DataTable dtEmploymentCount = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                            // With 20 rows already stored, the add is refused. With 19 it goes
                            // ahead, and the new row becomes the twentieth.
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
                        // Unlike the edit path, this path does not require source of income or
                        // payment frequency; blank combos store code 0 for both.
                        if (cmb_paymentfrequency.Text.Trim().Length > 0 || txt_empp1number.Text.Trim().Length > 0)
                        {
                            if (op_indicatorselforspouse.SelectedIndex == 1)
                                objPTaxEmployment.indicatorselforspouse = "Yes";
                            else
                                objPTaxEmployment.indicatorselforspouse = "No";
                            objPTaxEmployment.empp1number = txt_empp1number.Text.Trim();
                            objPTaxEmployment.amtit = SetDoubleValue(txt_amtit.Text.Trim());
                            objPTaxEmployment.typeincome = GettypeincomeyNo(cmb_typeincome.Text.Trim()).ToString();
                            objPTaxEmployment.totalpayededucted = SetDoubleValue(txt_totalpayededucted.Text.Trim());
                            objPTaxEmployment.totalpayededisrefund = (chk_totalpayededisrefund.Checked) ? "Yes" : "No";
                            objPTaxEmployment.empincomeforusc = SetDoubleValue(txt_empincomeforusc.Text.Trim());
                            objPTaxEmployment.uscdeducted = SetDoubleValue(txt_uscdeducted.Text.Trim());
                            objPTaxEmployment.uscdedisrefund = (chk_uscdedisrefund.Checked) ? "Yes" : "No";
                            objPTaxEmployment.bankbonusreceived = (chk_bankbonusreceived.Checked) ? "Yes" : "No";
                            objPTaxEmployment.paymentfrequency = GetpaymentFrequencyNo(cmb_paymentfrequency.Text.Trim());
                            if (opt_indicatorweek53.SelectedIndex == 1)
                                objPTaxEmployment.indicatorweek53 = "Yes";
                            else
                                objPTaxEmployment.indicatorweek53 = "No";
                            objPTaxEmployment.s825cincome = SetDoubleValue(txt_s825cincome.Text.Trim());
                            objPTaxEmployment.s825crelief = SetDoubleValue(txt_s825crelief.Text.Trim());
                            objPTaxEmployment.s825cafterded = SetDoubleValue(txt_s825cafterded.Text.Trim());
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
                            objPTaxEmployment.nonrefundableforeigntaxcountry = cmb_nonrefundableforeigntaxcountry.SelectedIndex;
                            objPTaxEmployment.amtofnonrefundabletaxwithheld = SetDoubleValue(txt_amtofnonrefundabletaxwithheld.Text.Trim());
                            if (BriteRel.TaxYear >= 2017)
                            {
                                // Here the employer name is trimmed before it is stored, while the
                                // edit path stores the combo text as it is.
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

                            // The new OrderNo is one above the current maximum. For example, rows
                            // numbered 1, 2 and 5 give 6, so gaps in the numbering are never
                            // filled.
                            objPTaxEmployment.OrderNo = objEmploymentDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear) + 1;
                            objPTaxEmployment.ClientID = BriteRel.ClientID;
                            objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                            objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, objPTaxEmployment.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear);


                            // Here the fields are cleared before the grid is reloaded.
                            // clearEmployments handles the fields that are not blanked explicitly
                            // on this line and the next.
                            cmb_paymentfrequency.Text = "";
                            txt_empp1number.Text = "";
                            clearEmployments();
                            objPTaxEmployment.InitDatabaseField();
                            FillPTaxWeek53Employment();
                        }
                    }
                }
                // This runs after both the edit and add branches, and also when neither applies,
                // so a change with no enabled button is dropped without being saved.
                boolChange = false;
            }
        }

        /// <summary>
        /// Hides every section panel listed here; the result is always true, so callers cannot use
        /// it to detect a failure.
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
        /// Hides a set of panels and moves other panels and labels to fixed pixel positions inside
        /// their parents. These coordinates only line up with the designer layout they were chosen
        /// for, so moving controls in the designer means updating these points too.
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
            // panel92 and panel90 take over the positions of panel93 and panel91. Hiding a control
            // does not change its Location, so reading it after the hide still gives the original
            // spot.
            panel92.Location = new System.Drawing.Point(panel93.Location.X, panel93.Location.Y);
            panel90.Location = new System.Drawing.Point(panel91.Location.X, panel91.Location.Y);
        }

        /// <summary>
        /// Applies the look for the current skin to a single panel. The skin name must match one of
        /// these strings exactly, including case; any other name leaves the panel unchanged.
        /// </summary>
        private void CheckTheme(DevExpress.XtraEditors.PanelControl pnl)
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
            }
        }

        /// <summary>
        /// Fetches every employment for the client and tax year and rewrites coded columns as
        /// display text. It then binds the table to the grid and sets the buttons and the 20-row
        /// limit from the row count.
        /// </summary>
        private void FillPTaxWeek53Employment()
        {

            var dtPPSNsPTaxEmployment = new DataTable();
            dtPPSNsPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            foreach (DataRow rowPPSNsPTaxEmployment in dtPPSNsPTaxEmployment.Rows)
            {
                // Codes are replaced by names inside the table itself, so the grid shows "Monthly"
                // rather than 3. The grid data therefore cannot be saved back without converting
                // it again.
                rowPPSNsPTaxEmployment["paymentfrequency"] = GetpaymentFrequencyName(rowPPSNsPTaxEmployment["paymentfrequency"].ToString());
                rowPPSNsPTaxEmployment["typeincome"] = GettypeincomeName(rowPPSNsPTaxEmployment["typeincome"].ToString());
                try
                {

                    // A missing column or an assignment error is swallowed, which leaves that
                    // row's indicator as stored. Otherwise " yes " becomes "Spouse" and anything
                    // else, including a blank value, becomes "Self".
                    rowPPSNsPTaxEmployment["indicatorselforspouse"] = SetString(rowPPSNsPTaxEmployment["indicatorselforspouse"]).Trim().ToUpper() == "YES" ? "Spouse" : "Self";
                }
                catch { }
                // AcceptChanges commits the whole table each time it runs, marking the rewritten
                // rows as unchanged so the display conversions are not reported as edits.
                dtPPSNsPTaxEmployment.AcceptChanges();
            }

            grd_Week53Employment.DataSource = dtPPSNsPTaxEmployment;

            // Edit and delete need at least one row to act on. Add is enabled in both cases here,
            // and may be switched off by the limit check below.
            if (dtPPSNsPTaxEmployment.Rows.Count > 0)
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

            // The limit of 20 matches the count checked before adding in SaveData. At 20 or more
            // rows, both add buttons are disabled and boolMorethan20 records the state.
            if (dtPPSNsPTaxEmployment.Rows.Count >= 20)
            {
                lblMorethan20.Enabled = true;
                objPTaxDetails.btnEnabledTrue();
                boolMorethan20 = true;
                btn_Week53EmploymentAdd.Enabled = false;
                btnAdd.Enabled = false;
            }
            else
            {
                // Below the limit the label is hidden. At the limit only its Enabled property is
                // set here, so its visibility depends on how it was left before.
                lblMorethan20.Visible = false;
                lblMorethan20.Enabled = false;
                objPTaxDetails.btnEnabledFalse();
                boolMorethan20 = false;
            }
            // The grid now reflects stored data, so any pending change flag is cleared.
            boolChange = false;
        }

        /// <summary>
        /// Returns true as soon as any row is marked "NO" or has a blank indicator. A DBNull value
        /// counts as blank, because SetString turns it into an empty string.
        /// </summary>
        private bool CheckPTaxWeek53EmploymentSelf()
        {
            var dtPPSNsPTaxEmployment = new DataTable();
            dtPPSNsPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            foreach (DataRow rowPPSNsPTaxEmployment in dtPPSNsPTaxEmployment.Rows)
            {
                try
                {
                    // Rows that throw while being read are skipped, and the loop moves on to the
                    // next row.
                    if (SetString(rowPPSNsPTaxEmployment["indicatorselforspouse"]).Trim().ToUpper() == "NO" || SetString(rowPPSNsPTaxEmployment["indicatorselforspouse"]).Trim().Length == 0) return true;
                }
                catch { }
            }

            return false;
        }

        /// <summary>
        /// Returns true if any row's indicator is "YES" after trimming, in any case; for example "
        /// yes " counts. An empty table returns false.
        /// </summary>
        private bool CheckPTaxWeek53EmploymentSpouse()
        {
            var dtPPSNsPTaxEmployment = new DataTable();
            dtPPSNsPTaxEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            foreach (DataRow rowPPSNsPTaxEmployment in dtPPSNsPTaxEmployment.Rows)
            {
                try
                {
                    if (SetString(rowPPSNsPTaxEmployment["indicatorselforspouse"]).Trim().ToUpper() == "YES") return true;
                }
                catch { }
            }

            return false;
        }

        /// <summary>
        /// Convert.ToString gives an empty string for both null and DBNull, so callers can trim and
        /// compare without null checks. Any exception also yields an empty string.
        /// </summary>
        private string SetString(object obj)
        {
            string func = "";
            try { func = Convert.ToString(obj); }
            catch { }

            return func;
        }

        /// <summary>
        /// Converts display text to a payment-frequency code. It returns the number after '=' in
        /// the first entry that contains the text. Empty text, or text with no match, gives 0.
        /// </summary>
        private int GetpaymentFrequencyNo(string CountryName)
        {
            int func = 0;
            if (CountryName.Length == 0) return func;
            string[] lstNames = { "Weekly=1", "Fortnightly=2", "Monthly=3", "Four Weeks=4", "Others=5" };
            foreach (string st in lstNames)
            {
                // The match is a substring test, and the search stops at the first hit. For
                // example, "Week" matches "Weekly=1" before "Four Weeks=4", giving 1.
                if (st.IndexOf(CountryName) >= 0)
                {
                    func = SetIntegerValue(st.Substring(st.IndexOf("=") + 1));
                    break;
                }
            }
            return func;
        }

        /// <summary>
        /// Reverse of the lookup above, from code to display text; for example "3" finds
        /// "Monthly=3" and returns "Monthly". A code such as "0" matches no entry and returns an
        /// empty string. An empty code matches the first entry, because IndexOf of an empty string
        /// is 0.
        /// </summary>
        private string GetpaymentFrequencyName(string CountryNo)
        {
            string func = "";
            try
            {
                string[] lstNames = { "Weekly=1", "Fortnightly=2", "Monthly=3", "Four Weeks=4", "Others=5" };

                foreach (string st in lstNames)
                {
                    if (st.IndexOf(CountryNo) >= 0)
                    {
                        // The name is everything before the '=', so "Four Weeks=4" yields "Four
                        // Weeks".
                        func = st.Substring(0, st.IndexOf("="));
                        break;
                    }
                }
            }
            catch { }
            return func;
        }

        /// <summary>
        /// Converts source-of-income text to its code in the same way. For example, "D. Employment
        /// (SARP relief claimed)" gives 4, while the partial text "Employment" stops at "A.
        /// Employment=1" and gives 1.
        /// </summary>
        private int GettypeincomeyNo(string CountryName)
        {
            int func = 0;
            if (CountryName.Length == 0) return func;
            string[] lstNames = { "A. Employment=1", "B. Directorship=2","C. Foreign Employment exercised in Ireland=3","D. Employment (SARP relief claimed)=4","E. Public Sector employment - PRSI class B, C, or D=5","F. Public Sector Employment - Oireachtas, Judiciary, etc.=6","G. Income in lieu of Social Welfare Payments=7" ,"H. Pension - Early Farm Retirement=8" ,"I. Pension - Employment pension=9" ,"J. Pension - RAC or PRSA=10" ,"K. Withdrawal of funds from AVC=11","L. Distribution from ARF=12","M. Distribution from AMRF=13"  ,  "N. Distribution from PRSA=14" };
            foreach (string st in lstNames)
            {
                // Entries are tried in list order, so inserting items earlier in the array can
                // change which entry a partial text resolves to.
                if (st.IndexOf(CountryName) >= 0)
                {
                    func = SetIntegerValue(st.Substring(st.IndexOf("=") + 1));
                    break;
                }
            }
            return func;
        }

        /// <summary>
        /// Reverse lookup from code to the full lettered label. For code "1", the first entry
        /// containing it is "A. Employment=1", so the order of the array keeps "1" from resolving
        /// to one of the codes 10 to 14.
        /// </summary>
        private string GettypeincomeName(string CountryNo)
        {
            string func = "";
            try
            {
                string[] lstNames = { "A. Employment=1", "B. Directorship=2", "C. Foreign Employment exercised in Ireland=3", "D. Employment (SARP relief claimed)=4", "E. Public Sector employment - PRSI class B, C, or D=5", "F. Public Sector Employment - Oireachtas, Judiciary, etc.=6", "G. Income in lieu of Social Welfare Payments=7", "H. Pension - Early Farm Retirement=8", "I. Pension - Employment pension=9", "J. Pension - RAC or PRSA=10", "K. Withdrawal of funds from AVC=11", "L. Distribution from ARF=12", "M. Distribution from AMRF=13", "N. Distribution from PRSA=14" };

                foreach (string st in lstNames)
                {
                    // The code is matched as a substring of the whole entry. A code must therefore
                    // not appear inside the text of an earlier label, or that earlier label would
                    // be returned instead.
                    if (st.IndexOf(CountryNo) >= 0)
                    {
                        func = st.Substring(0, st.IndexOf("="));
                        break;
                    }
                }
            }
            catch { }
            return func;
        }

        #endregion
    }
}
