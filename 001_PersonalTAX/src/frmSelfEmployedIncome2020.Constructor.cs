/*
 * Builds the self-employed income form for the current tax year. It rewrites captions, moves
 * controls and shows or hides them for that year. It reads the accounts-extraction setting and the
 * client's marital status, and creates the business objects that hold the form's data. It then
 * loads trade details, last-year data and the current figures, and refreshes the status icons.
 * Each icon check reads the text boxes, so the checks must run after the data is loaded. Icons
 * come in pairs: a current-year icon and a last-year icon drawn at the same spot. The last-year
 * icon is only considered while the current-year one is hidden.
 */
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Data-layer object created with the form, before either constructor body runs.
        /// </summary>
        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Starts at 1, and the main constructor sets it back to 1 after LoadTradeDetails, so
        /// whatever that call leaves in it is overwritten before GetData(1) runs.
        /// </summary>
        private int intTradeNo = 1;
        /// <summary>
        /// Main constructor, which keeps a reference to the parent details form. The order of its
        /// steps matters: first year-specific layout, then settings and flags, then object
        /// creation, then data loading. Status icons, spouse controls and read-only locking come
        /// last. The icon checks and the lock must see the loaded values and enabled states, so
        /// they cannot move earlier.
        /// </summary>
        public frmSelfEmployedIncome2020(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();

            if (BriteRel.TaxYear == 2016)
            {
                linkLabel3.Text = "Capital Allowances for the year 2017";
                linkLabel2.Text = "Profit assessable in 2017";
                label24.Text = "Capital Allowances for the year 2017";
                label58.Text = "Profit assessable in 2017";
            }
            // The 2018 layout uses fixed year text. Years from 2019 on get the same changes in the
            // block below, with the year built from BriteRel.TaxYear.
            if (BriteRel.TaxYear == 2018)
            {
                // Shows the RCT-related trade option and hides the accounting-period-change
                // checkbox and its label. CheckStatus1 reads opt_isTradeRCTRelated, so its choice
                // still counts toward pic1 in years where it is hidden.
                label281.Visible = true;
                opt_isTradeRCTRelated.Visible = true;
                label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress, or by the\nDepartment of Social Protection as a Social Welfare Branch Manager tick the box.";
                label42.Visible = false;
                chk_rctacctperiodchange.Visible = false;


                linkLabel3.Text = "Capital Allowances for the year 2018";
                linkLabel2.Text = "Profit assessable in 2018";
                label24.Text = "Capital Allowances for the year 2018";
                label58.Text = "Profit assessable in 2018";
                this.label10.Text = "If this source of income ceased during the year 2018 state the date of cessation (DD/MM/YYYY)";
                this.label296.Text = "If this trade ceased in 2018 and you wish to claim terminal loss relief for the years 2017, 2016, and 2015 enter:";
                this.label299.Text = "If you wish to wish to claim terminal loss relief for the year 2018 in respect of a loss made in a subsequent year:";
                this.label301.Text = "Enter the amount of the loss relief available for 2018.";
                label64.Text = "Gross withholding tax in the basis period for 2018 on fees for Professional Services";
                this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2018 (other than a relevant loss as defined in S 381B) against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2020.";
                this.label325.Text = "If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year 2018 against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2020(Note relief is restricted to a max of €31750)";
                this.label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2018 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2020.";
                this.label309.Text = "If you wish to elect to income averaging for the year 2018 (and subsequent years) tick this box.";
                this.label311.Text = "If you wish to withdraw from income averaging for the year 2018 tick this box.";
                this.label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 January 2018";
                this.label335.Text = "2) In respect of any Living City Initiative (S 372AAC) capital allowance enter the amount of capital allowances and provide the following:";
                this.label330.Text = "2(a) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";
                this.label331.Text = "2(b) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";
                this.label313.Text = "2(c) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";
                this.label339.Text = "3) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
                this.label346.Text = "3(a) The aggregate amount of specified capital expenditure incurred";
                this.label347.Text = "3(b) The adddress of building or structure";
                this.label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress or by the Department of Social Protection as a social welfare branch manager enter the amount of PRSI, if any, paid direct to An Post/Dept. of Social Protection in respect of this income";
                // Turns three labels into section headings: bold 9pt Tahoma, white text on the
                // LabelTheme colour, in a 756 by 18 banner.
                this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label302.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label285.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label20.Text = " Balancing Charges";
                this.label20.BackColor = LabelTheme();
                // Brought to front so that controls overlapping the 756-wide banner do not cover
                // it.
                this.label20.BringToFront();
                this.label20.Size = new System.Drawing.Size(756, 18);
                // Places the banner 21 pixels left of label18 and 25 pixels above label23, so the
                // heading sits above that group of fields. If those reference labels move in the
                // designer, the heading moves with them.
                this.label20.Location = new System.Drawing.Point(this.label18.Location.X - 21, this.label23.Location.Y - 25);
                this.label20.ForeColor = System.Drawing.Color.White;


                this.label302.Text = " Start Your Own Business Relief";
                this.label302.BackColor = LabelTheme();
                this.label302.BringToFront();
                this.label302.Size = new System.Drawing.Size(756, 18);
                this.label302.Location = new System.Drawing.Point(this.label314.Location.X - 21, this.label314.Location.Y - 24);
                this.label302.ForeColor = System.Drawing.Color.White;


                this.label285.Text = " Unused Capital Allowances from a prior year:";
                this.label285.BackColor = LabelTheme();
                this.label285.BringToFront();
                this.label285.Size = new System.Drawing.Size(756, 18);
                this.label285.Location = new System.Drawing.Point(this.label35.Location.X - 21, this.label35.Location.Y - 24);
                this.label285.ForeColor = System.Drawing.Color.White;

                // Runs only in the 2018 branch here and in the 2019+ branch below; other years
                // never call SetControlProperty from this constructor.
                SetControlProperty();
            }
            else
            {
                // Runs for every year except 2018, including 2019 and later. For example, with
                // TaxYear 2020 the 2018 test fails, so label9 and the trade description box move 1
                // pixel left and 12 pixels down. The 2019+ block then runs as well.
                label9.Location = new System.Drawing.Point(label9.Location.X - 1, label9.Location.Y + 12);
                medit_tradedes.Location = new System.Drawing.Point(medit_tradedes.Location.X - 1, medit_tradedes.Location.Y + 12);
            }

            // Same changes as the 2018 block, but every caption takes its year from
            // BriteRel.TaxYear, so the text follows the year without further edits.
            if (BriteRel.TaxYear >= 2019)
            {
                label281.Visible = true;
                opt_isTradeRCTRelated.Visible = true;
                label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress, or by the\nDepartment of Social Protection as a Social Welfare Branch Manager tick the box.";
                label42.Visible = false;
                chk_rctacctperiodchange.Visible = false;


                linkLabel3.Text = "Capital Allowances for the year " + BriteRel.TaxYear.ToString();
                linkLabel2.Text = "Profit assessable in " + BriteRel.TaxYear.ToString();
                label24.Text = "Capital Allowances for the year " + BriteRel.TaxYear.ToString();
                label58.Text = "Profit assessable in " + BriteRel.TaxYear.ToString();
                this.label10.Text = "If this source of income ceased during the year " + BriteRel.TaxYear.ToString() + " state the date of cessation (DD/MM/YYYY)";
                // Names the three years before the tax year. For example, with TaxYear 2020 the
                // caption reads "ceased in 2020 ... for the years 2019, 2018, and 2017".
                this.label296.Text = "If this trade ceased in " + BriteRel.TaxYear.ToString() + " and you wish to claim terminal loss relief for the years " + (BriteRel.TaxYear - 1).ToString() + ", " + (BriteRel.TaxYear - 2).ToString() + ", and " + (BriteRel.TaxYear - 3).ToString() + " enter:";
                // Uses the previous year, so with TaxYear 2020 both years in the text read 2019.
                // For years after 2020 this text is replaced further down with one that uses the
                // current year.
                this.label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + (BriteRel.TaxYear - 1).ToString() + " in respect of a loss made in a subsequent year state the amount of the relief available for " + (BriteRel.TaxYear - 1).ToString();
                label64.Text = "Gross withholding tax in the basis period for " + BriteRel.TaxYear.ToString() + " on fees for Professional Services";
                // The claim deadline is 31 December two years after the tax year. With TaxYear
                // 2019 the caption ends "on or before 31/12/2021.".
                this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " + BriteRel.TaxYear.ToString() + " (other than a relevant loss as defined in S 381B) against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + ".";
                this.label325.Text = "If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year " + BriteRel.TaxYear.ToString() + " against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + "(Note relief is restricted to a max of €31750)";
                this.label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year " + BriteRel.TaxYear.ToString() + " (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + ".";
                this.label309.Text = "If you wish to elect to income averaging for the year " + BriteRel.TaxYear.ToString() + " (and subsequent years) tick this box.";
                this.label311.Text = "If you wish to withdraw from income averaging for the year " + BriteRel.TaxYear.ToString() + " tick this box.";
                this.label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 January " + BriteRel.TaxYear.ToString();
                this.label335.Text = "2) In respect of any Living City Initiative (S 372AAC) capital allowance enter the amount of capital allowances and provide the following:";
                this.label330.Text = "2(a) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";
                this.label331.Text = "2(b) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";
                this.label313.Text = "2(c) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";
                this.label339.Text = "3) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
                this.label346.Text = "3(a) The aggregate amount of specified capital expenditure incurred";
                this.label347.Text = "3(b) The adddress of building or structure";
                this.label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress or by the Department of Social Protection as a social welfare branch manager enter the amount of PRSI, if any, paid direct to An Post/Dept. of Social Protection in respect of this income";
                this.label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for " + BriteRel.TaxYear.ToString();
                this.label303.Text = "(b)(iii)(l) Where the amount at (b) is a claim for terminal loss relief for the year " + BriteRel.TaxYear.ToString() + ", state the date the trade ceased";
                this.label225.Text = "Terminal Loss arising in " + BriteRel.TaxYear.ToString();

                this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label302.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label285.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label20.Text = " Balancing Charges";
                this.label20.BackColor = LabelTheme();
                this.label20.BringToFront();
                this.label20.Size = new System.Drawing.Size(756, 18);
                this.label20.Location = new System.Drawing.Point(this.label18.Location.X - 21, this.label23.Location.Y - 25);
                this.label20.ForeColor = System.Drawing.Color.White;


                this.label302.Text = " Start Your Own Business Relief";
                this.label302.BackColor = LabelTheme();
                this.label302.BringToFront();
                this.label302.Size = new System.Drawing.Size(756, 18);
                this.label302.Location = new System.Drawing.Point(this.label314.Location.X - 21, this.label314.Location.Y - 24);
                this.label302.ForeColor = System.Drawing.Color.White;


                this.label285.Text = " Unused Capital Allowances from a prior year:";
                this.label285.BackColor = LabelTheme();
                this.label285.BringToFront();
                this.label285.Size = new System.Drawing.Size(756, 18);
                this.label285.Location = new System.Drawing.Point(this.label35.Location.X - 21, this.label35.Location.Y - 24);
                this.label285.ForeColor = System.Drawing.Color.White;

                // The commencement cut-off is 31 December of the year before the tax year, so 2021
                // shows "31 December 2020".
                this.label383.Text = "Note: This relief is only available to businesses which commenced on or before 31 December "+ (BriteRel.TaxYear-1).ToString();
               


                SetControlProperty();
            }


          // From 2021 on, the farm-partnership relief rows are relabelled for the current year and
          // the two before it. The prior-years text box and its labels are hidden and replaced by
          // panel35, which is shown. Up to 2020 the else branch hides panel35 and puts panel22 in
          // its place.
          if (BriteRel.TaxYear > 2020)
            {

                label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + BriteRel.TaxYear.ToString();
                label434.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 1).ToString();
                label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 2).ToString();
                label6.Text = "Relief for qualifying farmer under S. 667B used in " + BriteRel.TaxYear.ToString();
                // Replaces the previous-year wording set in the 2019+ block. This runs after that
                // block, so this text wins for every year after 2020.
                this.label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + BriteRel.TaxYear.ToString()+ " in respect of a loss made in a\n subsequent year state the amount of the relief available for " + BriteRel.TaxYear.ToString();


                panel35.Visible = true;
                label370.Visible = false;
                label369.Visible = false;
                txt_registeredFarmPartnerReliefPriorYears.Visible = false;

                // Both panels move to X = 3 and 20 pixels up, keeping their vertical order while
                // taking up the space freed by the hidden prior-years controls.
                panel35.Location = new System.Drawing.Point(3, panel35.Location.Y - 20);
                panel22.Location = new System.Drawing.Point(3, panel22.Location.Y - 20);
                label259.Text = "Living City Initiative (372AAC)";

                // Move labels for bottom section
                System.Drawing.Point labelLoc=label368.Location;
                // Swaps the two labels' positions. label368's original spot is saved first because
                // it is overwritten on this line. label368 then moves to 20 pixels above label307.
                // label307 moves to 25 pixels below label368's old spot.
                label368.Location = new System.Drawing.Point(label307.Location.X, label307.Location.Y - 20);
                label307.Location = new System.Drawing.Point(labelLoc.X, labelLoc.Y + 25);

                label436.Visible = true;
                // The checkbox lines up with label307's new row, 650 pixels to the right of the
                // saved position.
                chk_regfarmpartner.Location = new System.Drawing.Point(labelLoc.X + 650, labelLoc.Y + 25);
                label435.Visible = true;

            }
            else
            {
                // Up to 2020 the successor tax reference and its label move 10 pixels up. panel22
                // takes panel35's location, so it fills the place of the hidden panel.
                label359.Location = new System.Drawing.Point(label359.Location.X,label359.Location.Y-10);
                txt_successortaxreference.Location= new System.Drawing.Point(txt_successortaxreference.Location.X,txt_successortaxreference.Location.Y - 10);
                label370.Visible = true;
                label369.Visible = true;
                txt_registeredFarmPartnerReliefPriorYears.Visible = true;

                panel22.Location = panel35.Location;
                panel35.Visible = false;

            }

            // Exactly one of the three accounts-production flags is set from the ExtractAccounts
            // setting; any other value, including empty, leaves all three false. The setting is
            // read again for each comparison. The flags later decide whether the extract button is
            // enabled, resized and relabelled.
            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolBrightAccountsProduction = false;
                boolViztopia = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Bright Accounts Production")
            {
                boolBrightAccountsProduction = true;
                boolMELRILIXAccountsProduction = false;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }

            // When MaritalStatus returns 0, only the income-for-self option can be ticked; any
            // other status also enables the spouse option.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = false;
            }
            else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }

            // Keeps the parent details form passed in by the caller, for use by the rest of the
            // form.
            this.objPTaxDetails = objPTaxDetails;

            // Eight separate business objects are created, and InitDatabaseField is called on each
            // before any data is loaded into them.
            objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();

            objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome2.InitDatabaseField();

            objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome3.InitDatabaseField();

            objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome4.InitDatabaseField();

            objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome5.InitDatabaseField();

            objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome6.InitDatabaseField();

            objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome8.InitDatabaseField();

            // The extract button starts enabled only when ISRapClient returns a positive count for
            // the client. The read-only check and the accounts-production flags further down can
            // still change it.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }
            // for the trade details load
            LoadTradeDetails();
            // Set back to 1 after loading trade details, so that the GetData(1) call below and
            // later trade handling start from the same number.
            intTradeNo = 1;

            // Last-year controls are enabled only when last-year details are switched on.
            // Previous-year data is fetched only when a previous tax-year id exists (above 0).
            // This runs before GetData and the icon checks, because CheckStatus22, 33 and similar
            // read the last-year text boxes.
            if (BriteRel.LastYearDetails)
            {
                EnabledLastyearDetails();
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData(1, "");
                }
            }
            else
            {
                DisabledLastyearDetails();
            }
            // Loads the current figures with 1, matching intTradeNo. Each current-year check must
            // run before its last-year partner (2 before 22, 3 before 33, and so on), because the
            // partner reads the first icon's Visible value.
            GetData(1);
            CheckStatus1();//medit_tradedes
            CheckStatus2();//txt_adjustednetprofit_cy,txt_adjustednetloss_cy,txt_profityear_cy,txt_profityear_cy
            CheckStatus22();
            CheckStatus3();//txt_industrial_cy txt_farmnitrates_cy txt_other_cy txt_machinery_cy
            CheckStatus33();
            CheckStatus4();//txt_profitsassessed txt_adjustedprofits
            CheckStatus5();//txt_pswt_cy
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus16();
            CheckStatus160();
            CheckStatus19();
            CheckStatus190();
            // The terminal-loss check runs last, after all the numbered checks.
            CheckStatusTerminalLoss();

            // Marital status is read again here to enable or disable the spouse section as a
            // whole. The earlier read only set the two ownership checkboxes.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Cleared after all loading and icon checks, so changes raised while filling the
            // controls are not treated as edits.
            boolChange = false;
            // A return that is Submitted, Assessment Received, or checked out becomes read-only.
            // The button panel, the current-year fields and the extract button are disabled. This
            // runs after loading, so the disabled controls still show the saved values.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }
            // Limits the PRSI amount box to 8 characters.
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            // When an accounts-production setting is active, the extract button is enabled and
            // moved, widened from its current width, and retitled for that source. Each source has
            // its own offset and extra width: 80, 200 or 130 pixels. The button is left unchanged
            // when no flag is set.
            if (boolViztopia == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";

            }
            else if (boolMELRILIXAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, btn_ExtractFromAccounts.Location.Y);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }
            // Cleared at the end so that setting up the extract button is not recorded as an
            // extract change.
            boolExtractAccountsChange = false;
            // Wheel events over the spouse trade-number combo are sent to a handler that swallows
            // them.
            cmb_spousepartnertradenum.MouseWheel += new System.Windows.Forms.MouseEventHandler(cmb_spousepartnertradenum_MouseWheel);
        }
        /// <summary>
        /// Marks the DevExpress mouse event as handled, so scrolling the wheel over the combo does
        /// not change the selected trade number.
        /// </summary>
        private void cmb_spousepartnertradenum_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        { DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true; }
        /// <summary>
        /// Hides the listed status icons at once. Unlike the check methods, it does not look at any
        /// field values.
        /// </summary>
        public void CheckStatusFalse()
        {
            pic1.Visible = false;
            pic10.Visible = false;
            pic110.Visible = false;
            pic12.Visible = false;
            pic122.Visible = false;
            pic13.Visible = false;
            pic133.Visible = false;
            pic14.Visible = false;
            pic2.Visible = false;
            pic22.Visible = false;
            pic3.Visible = false;
            pic33.Visible = false;
            pic4.Visible = false;
            pic5.Visible = false;
            pic55.Visible = false;
            pic6.Visible = false;
            pic7.Visible = false;
            pic77.Visible = false;
            pic8.Visible = false;
            pic88.Visible = false;
            pic9.Visible = false;
            pic99.Visible = false;
            pic15.Visible = false;
            pic150.Visible = false;
            pic16.Visible = false;
            pic160.Visible = false;
        }

        /// <summary>
        /// Runs the same checks, in the same order, as the main constructor. The order matters
        /// because each last-year check reads its current-year icon. Call it after the fields have
        /// been refilled, so the icons match what the fields now show.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            CheckStatus1();//medit_tradedes
            CheckStatus2();//txt_adjustednetprofit_cy,txt_adjustednetloss_cy,txt_profityear_cy,txt_profityear_cy
            CheckStatus22();
            CheckStatus3();//txt_industrial_cy txt_farmnitrates_cy txt_other_cy txt_machinery_cy
            CheckStatus33();
            CheckStatus4();//txt_profitsassessed txt_adjustedprofits
            CheckStatus5();//txt_pswt_cy
            CheckStatus55();
            CheckStatus6();
            CheckStatus7();
            CheckStatus77();
            CheckStatus8();
            CheckStatus88();
            CheckStatus9();
            CheckStatus99();
            CheckStatus10();
            CheckStatus110();
            CheckStatus12();
            CheckStatus122();
            CheckStatus13();
            CheckStatus133();
            CheckStatus14();
            CheckStatus15();
            CheckStatus150();
            CheckStatus16();
            CheckStatus160();
            CheckStatus19();
            CheckStatus190();

            CheckStatusTerminalLoss();


        }

        /// <summary>
        /// Shorter constructor. It sets captions, reads the accounts-production setting, builds
        /// only objSelfEmployedIncome1 and calls GetData(1). It does not touch marital status,
        /// last-year data, status icons or read-only locking.
        /// </summary>
        public frmSelfEmployedIncome2020()
        {
            InitializeComponent();

            // Any tax year after 2015 gets the fixed 2016 captions in this constructor.
            if (BriteRel.TaxYear > 2015)
            {
                linkLabel3.Text = "Capital Allowances for the year 2016";
                linkLabel2.Text = "Profit assessable in 2016";
                label24.Text = "Capital Allowances for the year 2016";
                label58.Text = "Profit assessable in 2016";
            }

            if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Viztopia")
            {
                boolViztopia = true;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "MELRILIX Accounts Production")
            {
                boolMELRILIXAccountsProduction = true;
                boolViztopia = false;
                boolBrightAccountsProduction = false;
            }
            else if (RelateFunctions.GetStringFieldValue("PTaxSettings", "ExtractAccounts", "") == "Bright Accounts Production")
            {
                boolBrightAccountsProduction = true;
                boolMELRILIXAccountsProduction = false;
                boolViztopia = false;
            }
            else
            {
                boolViztopia = false;
                boolMELRILIXAccountsProduction = false;
                boolBrightAccountsProduction = false;
            }

            objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();

            GetData(1);
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            if (boolViztopia == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";

            }
            else if (boolMELRILIXAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction == true)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, btn_ExtractFromAccounts.Location.Y);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }
            boolExtractAccountsChange = false;
        }


        /// <summary>
        /// pic1 shows when the trade description has at least two characters after trimming, or
        /// when the second option (index 1) of the RCT choice is selected. For example, "A" alone
        /// leaves pic1 hidden unless that option is chosen.
        /// </summary>
        private void CheckStatus1()
        {
            if (medit_tradedes.Text.Trim().Length>1 || opt_isTradeRCTRelated.SelectedIndex ==1)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// pic2 shows when adjusted profit, adjusted loss or profit for the year is above 0. It
        /// also shows when balancing charges or unused capital allowances are above 1, so an entry
        /// of exactly 1 in those two does not count. Showing pic2 always hides pic22.
        /// </summary>
        private void CheckStatus2()
        {
            if (SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0 || SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1 || SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else
            {
                pic2.Visible = false;
            }
        }

        /// <summary>
        /// Looks at the last-year amounts only while pic2 is hidden. Here every field counts once
        /// it is above 0. This method only ever turns pic22 on; it is turned off by CheckStatus2 or
        /// CheckStatusFalse.
        /// </summary>
        private void CheckStatus22()
        {
            if (pic2.Visible == false)
            {
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0 || SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0 || SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                    // Moves pic22 to pic2's position, so the pair share one spot and at most one
                    // of them is visible.
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        /// <summary>
        /// pic3 shows for any positive current-year industrial, farm-nitrates, other or machinery
        /// allowance, or when the property incentive box is ticked. In both cases pic33 is hidden.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if (chk_propertyincentive.Checked == true)
            {
                // A ticked property incentive box shows pic3 even when all four allowance amounts
                // are zero or empty.
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }

        /// <summary>
        /// Works like CheckStatus22: it considers the four last-year allowance amounts only while
        /// pic3 is hidden, and places pic33 at pic3's position.
        /// </summary>
        private void CheckStatus33()
        {
            if (pic3.Visible == false)
            {
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0 || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }

        /// <summary>
        /// pic4 shows for a positive assessed or adjusted profit. It also shows when either the
        /// changed-period or the cessation checkbox is ticked, even with no amounts.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetDoubleValue(txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(txt_adjustedprofits.Text.Trim()) > 0)
            {
                pic4.Visible = true;
            }
            else if (chk_havechangedperiod.Checked == true || chk_cessationoftrade.Checked == true)
            {
                pic4.Visible = true;
            }
            else
            {
                pic4.Visible = false;
            }
        }

        /// <summary>
        /// pic5 shows only for a positive professional services withholding tax amount, and then
        /// pic55 is hidden. A zero or empty amount hides pic5 but leaves pic55 as it was.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetDoubleValue(txt_pswt_cy.Text.Trim()) > 0)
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
        /// Eight business objects, each created and initialised in the main constructor. The
        /// parameterless constructor sets only the first one.
        /// </summary>
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1;
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2;
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3;
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4;
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5;
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6;
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7;
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8;
    }
}
