/*
 * Sets up an entry form for self-employed trade income and adapts its captions, layout and visible
 * fields to the year held in BriteRel.TaxYear. The main constructor relabels controls by year
 * band, turns the ExtractAccounts setting into three flags, creates eight income records, loads
 * the trade list and any prior-year figures, and fills the form for trade 1. It then runs the
 * CheckStatus methods, which show a pic icon for each section that holds data. In the shown pairs,
 * the method with the doubled number shows a last-year icon in the same spot only when the
 * current-year icon stays hidden, so each pair must run in that order. Submitted, assessed or
 * checked-out returns finish with their inputs disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {

        /// <summary>
        /// Field initialisers like this one run before either constructor body, so the object
        /// exists whichever constructor is used.
        /// </summary>
        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();
        PT_WinDataLayer.PTaxqualifyingCertDBL objQualiDertDBL = new PT_WinDataLayer.PTaxqualifyingCertDBL();

        /// <summary>
        /// Trade number the form works on. The main constructor sets it back to 1 after
        /// LoadTradeDetails, so the form opens on the first trade.
        /// </summary>
        int intTradeNo = 1;

        /// <summary>
        /// The order of steps matters: captions and layout first, then the extract flags,
        /// marital-status checkboxes and income records, then data loading, status icons and
        /// finally the locks for submitted returns.
        /// </summary>
        public frmSelfEmployedIncome2021(frmPTaxDetails objPTaxDetails)
        {

            InitializeComponent();


            // Only tax year 2016 gets these four captions naming 2017. None of the later year
            // blocks matches 2016, so these texts stay.
            if (BriteRel.TaxYear == 2016)
            {
                linkLabel3.Text = "Capital Allowances for the year 2017";
                linkLabel2.Text = "Profit assessable in 2017";
                label24.Text = "Capital Allowances for the year 2017";
                label58.Text = "Profit assessable in 2017";
            }
            //For the 2018
            if (BriteRel.TaxYear == 2018)
            {
                // This block is for 2018 only. It shows the RCT question, hides the
                // accounting-period-change checkbox and writes every caption with fixed years.
                // Years from 2019 repeat the same steps below, with the years worked out from
                // TaxYear.
                label281.Visible = true;
                opt_isTradeRCTRelated.Visible = true;
                // The embedded \n breaks the caption onto a second line.
                label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress, or by the\nDepartment of Social Protection as a Social Welfare Branch Manager tick the box.";
                label42.Visible = false;
                chk_rctacctperiodchange.Visible = false;

                linkLabel3.Text = "Capital Allowances for the year 2018";
                linkLabel2.Text = "Profit assessable in 2018";
                label24.Text = "Capital Allowances for the year 2018";
                label58.Text = "Profit assessable in 2018";

                label10.Text = "If this source of income ceased during the year 2018 state the date of cessation (DD/MM/YYYY)";

                label296.Text = "If this trade ceased in 2018 and you wish to claim terminal loss relief for the years 2017, 2016, and 2015 enter:";
                label299.Text = "If you wish to wish to claim terminal loss relief for the year 2018 in respect of a loss made in a subsequent year:";
                label301.Text = "Enter the amount of the loss relief available for 2018.";

                label64.Text = "Gross withholding tax in the basis period for 2018 on fees for Professional Services";

                // The claim deadline 31/12/2020 is two years after 2018. The 2019-onward block
                // gives the same gap with TaxYear + 2.
                label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2018 (other than a relevant loss as defined in S 381B) against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2020.";
                label325.Text = "If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year 2018 against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2020(Note relief is restricted to a max of €31750)";
                label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2018 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2020.";

                label309.Text = "If you wish to elect to income averaging for the year 2018 (and subsequent years) tick this box.";
                label311.Text = "If you wish to withdraw from income averaging for the year 2018 tick this box.";

                label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 January 2018";

                label335.Text = "2) In respect of any Living City Initiative (S 372AAC) capital allowance enter the amount of capital allowances and provide the following:";
                label330.Text = "2(a) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";
                label331.Text = "2(b) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";
                label313.Text = "2(c) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";

                label339.Text = "3) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
                label346.Text = "3(a) The aggregate amount of specified capital expenditure incurred";
                label347.Text = "3(b) The adddress of building or structure";

                label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress or by the Department of Social Protection as a social welfare branch manager enter the amount of PRSI, if any, paid direct to An Post/Dept. of Social Protection in respect of this income";

                // These three headers get bold 9pt Tahoma. Together with the theme back colour,
                // white text and a 756 by 18 size set below, they become full-width section bars.
                label20.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label302.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label285.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                label20.Text = " Balancing Charges";
                label20.BackColor = LabelTheme();
                label20.BringToFront();
                label20.Size = new System.Drawing.Size(756, 18);
                // The bar sits 21 px left of label18 and 25 px above label23. For example, label18
                // at X 40 and label23 at Y 300 place it at (19, 275).
                label20.Location = new Point(label18.Location.X - 21, label23.Location.Y - 25);
                label20.ForeColor = System.Drawing.Color.White;

                label302.Text = " Start Your Own Business Relief";
                label302.BackColor = LabelTheme();
                label302.BringToFront();
                label302.Size = new System.Drawing.Size(756, 18);
                // Placed relative to label314, the first control of its section, so it lines up if
                // that control moves in the designer.
                label302.Location = new Point(label314.Location.X - 21, label314.Location.Y - 24);
                label302.ForeColor = System.Drawing.Color.White;

                label285.Text = " Unused Capital Allowances from a prior year:";
                label285.BackColor = LabelTheme();
                label285.BringToFront();
                label285.Size = new System.Drawing.Size(756, 18);
                label285.Location = new Point(label35.Location.X - 21, label35.Location.Y - 24);
                label285.ForeColor = System.Drawing.Color.White;

                // Runs only after the headers have been styled and placed; the 2019-onward block
                // calls it at the same point.
                SetControlProperty();
            }
            else
            {
                // This branch runs for every year except 2018, including 2019 and later. It moves
                // label9 and the trade description 1 px left and 12 px down, so for 2019 onward
                // both the 2018-style setup and this shift apply.
                label9.Location = new System.Drawing.Point(label9.Location.X - 1, label9.Location.Y + 12);
                medit_tradedes.Location = new System.Drawing.Point(medit_tradedes.Location.X - 1, medit_tradedes.Location.Y + 12);
            }

            // for tax year 2019
            if (BriteRel.TaxYear >= 2019)
            {

                // From 2019 this repeats the 2018 visibility changes and captions, with every year
                // built from TaxYear so one block serves all later years.
                label281.Visible = true;
                opt_isTradeRCTRelated.Visible = true;
                label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress, or by the\nDepartment of Social Protection as a Social Welfare Branch Manager tick the box.";
                label42.Visible = false;
                chk_rctacctperiodchange.Visible = false;

                linkLabel3.Text = "Capital Allowances for the year " + BriteRel.TaxYear;
                linkLabel2.Text = "Profit assessable in " + BriteRel.TaxYear;
                label24.Text = "Capital Allowances for the year " + BriteRel.TaxYear;
                label58.Text = "Profit assessable in " + BriteRel.TaxYear;

                label10.Text = "If this source of income ceased during the year " + BriteRel.TaxYear + " state the date of cessation (DD/MM/YYYY)";

                // For TaxYear 2021 this reads "ceased in 2021 ... for the years 2020, 2019, and
                // 2018".
                label296.Text = "If this trade ceased in " + BriteRel.TaxYear + " and you wish to claim terminal loss relief for the years " + (BriteRel.TaxYear - 1) + ", " + (BriteRel.TaxYear - 2) + ", and " + (BriteRel.TaxYear - 3) + " enter:";
                // This caption names the year before TaxYear. For years after 2020, the
                // farm-partnership block below replaces it with wording for the current year.
                label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + (BriteRel.TaxYear - 1) + " in respect of a loss made in a subsequent year state the amount of the relief available for " + (BriteRel.TaxYear - 1);

                label64.Text = "Gross withholding tax in the basis period for " + BriteRel.TaxYear + " on fees for Professional Services";

                // The claim deadline is two years after the tax year; 2021 gives 31/12/2023. The
                // two captions that follow use the same TaxYear + 2 rule.
                label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " + BriteRel.TaxYear + " (other than a relevant loss as defined in S 381B) against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2) + ".";
                label325.Text = "If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year " + BriteRel.TaxYear + " against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2) + "(Note relief is restricted to a max of €31750)";
                label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year " + BriteRel.TaxYear + " (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2) + ".";

                label309.Text = "If you wish to elect to income averaging for the year " + BriteRel.TaxYear + " (and subsequent years) tick this box.";
                label311.Text = "If you wish to withdraw from income averaging for the year " + BriteRel.TaxYear + " tick this box.";

                label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 January " + BriteRel.TaxYear;

                label335.Text = "2) In respect of any Living City Initiative (S 372AAC) capital allowance enter the amount of capital allowances and provide the following:";
                label330.Text = "2(a) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";
                label331.Text = "2(b) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";
                label313.Text = "2(c) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";

                label339.Text = "3) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
                label346.Text = "3(a) The aggregate amount of specified capital expenditure incurred";
                label347.Text = "3(b) The adddress of building or structure";

                label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress or by the Department of Social Protection as a social welfare branch manager enter the amount of PRSI, if any, paid direct to An Post/Dept. of Social Protection in respect of this income";
                // These labels exist only on the later-year layout, so they are set here and not
                // in the 2018 block.
                label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for " + BriteRel.TaxYear;
                label303.Text = "(b)(iii)(l) Where the amount at (b) is a claim for terminal loss relief for the year " + BriteRel.TaxYear + ", state the date the trade ceased";
                label225.Text = "Terminal Loss arising in " + BriteRel.TaxYear;


                // Same header styling and placement as the 2018 block, so both year bands get
                // identical section bars.
                label20.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label302.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label285.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                label20.Text = " Balancing Charges";
                label20.BackColor = LabelTheme();
                label20.BringToFront();
                label20.Size = new System.Drawing.Size(756, 18);
                label20.Location = new Point(label18.Location.X - 21, label23.Location.Y - 25);
                label20.ForeColor = System.Drawing.Color.White;

                label302.Text = " Start Your Own Business Relief";
                label302.BackColor = LabelTheme();
                label302.BringToFront();
                label302.Size = new System.Drawing.Size(756, 18);
                label302.Location = new Point(label314.Location.X - 21, label314.Location.Y - 24);
                label302.ForeColor = System.Drawing.Color.White;

                label285.Text = " Unused Capital Allowances from a prior year:";
                label285.BackColor = LabelTheme();
                label285.BringToFront();
                label285.Size = new System.Drawing.Size(756, 18);
                label285.Location = new Point(label35.Location.X - 21, label35.Location.Y - 24);
                label285.ForeColor = System.Drawing.Color.White;

                // The note names the end of the previous year; TaxYear 2021 gives 31 December
                // 2020.
                label383.Text = "Note: This relief is only available to businesses which commenced on or before 31 December " + (BriteRel.TaxYear - 1);


                SetControlProperty();

            }

            // tax year > 2020 registered farm partnerships

            if (BriteRel.TaxYear > 2020)
            {

                // From 2021 on, the farm relief captions cover the current year and the two before
                // it. For 2022 they name 2022, 2021 and 2020.
                label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + BriteRel.TaxYear;
                label434.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 1);
                label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 2);
                label6.Text = "Relief for qualifying farmer under S. 667B used in " + BriteRel.TaxYear;

                // Replaces the text set in the 2019-onward block. It names the current year twice
                // and uses \n to wrap the long caption.
                label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + BriteRel.TaxYear + " in respect of a loss made in a\n subsequent year state the amount of the relief available for " + BriteRel.TaxYear;

                // panel35 takes over here and the single prior-years farm-partner relief box is
                // hidden. The else branch does the opposite.
                panel35.Visible = true;
                label370.Visible = false;
                label369.Visible = false;
                txt_registeredFarmPartnerReliefPriorYears.Visible = false;

                // Both panels move to X 3 and 20 px up, closing the gap left by the hidden
                // controls.
                panel35.Location = new Point(3, panel35.Location.Y - 20);
                panel22.Location = new Point(3, panel22.Location.Y - 20);

                label259.Text = "Living City Initiative (372AAC)";
                // label368's position is saved before label368 moves. label307 and the checkbox
                // are then placed from that old spot, not from label368's new one, which would
                // otherwise stack them wrongly.
                Point location22 = label368.Location;

                // label368 takes label307's position, 20 px higher. label307 then drops to 25 px
                // below where label368 used to be.
                label368.Location = new Point(label307.Location.X, label307.Location.Y - 20);
                label307.Location = new Point(location22.X, location22.Y + 25);

                label436.Visible = true;
                // The checkbox goes 650 px to the right of the saved position, on the same row as
                // the moved label307.
                chk_regfarmpartner.Location = new Point(location22.X + 650, location22.Y + 25);

                label435.Visible = true;
            }
            else
            {
                // Up to 2020, the successor tax reference row moves up 10 px. panel22 takes
                // panel35's position, and panel35 is hidden.
                label359.Location = new Point(label359.Location.X, label359.Location.Y - 10);
                txt_successortaxreference.Location = new Point(txt_successortaxreference.Location.X, txt_successortaxreference.Location.Y - 10);
                label370.Visible = true;
                label369.Visible = true;
                txt_registeredFarmPartnerReliefPriorYears.Visible = true;
                panel22.Location = panel35.Location;
                panel35.Visible = false;
            }


            // Each comparison reads the setting again. At most one of the three flags ends up
            // true. An empty or unrecognised value leaves all three false, and the extract button
            // keeps its designer caption and layout.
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

            // A marital status of 0 leaves only the self checkbox enabled; any other value enables
            // the spouse checkbox as well.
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

            // Keeps the parent details form that was passed in; the parameterless constructor
            // never sets it.
            this.objPTaxDetails = objPTaxDetails;
            // Each of the eight records gets InitDatabaseField straight after construction, before
            // LoadTradeDetails and GetData run.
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

            // The qualifying-certificate record is prepared with initialValue in the same way,
            // before any data is loaded.
            objQualifingCert = new PT_BusinessLayer.clsPTaxqualifyingCert();
            objQualifingCert.initialValue();

            // ISRapClient returns a count for the client. Any positive count enables the extract
            // button; zero or a negative value disables it.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;

            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }

            // Loads the trade details before intTradeNo is reset and before any figures are read.
            LoadTradeDetails();

            intTradeNo = 1;

            // Last-year fields are enabled only when BriteRel.LastYearDetails is set. Prior-year
            // figures for trade 1 are fetched only when a previous tax-year ID above 0 exists.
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

            // Current-year figures for trade 1 are loaded after any prior-year data, so the status
            // checks below see both sets of fields filled.
            GetData(1);

            // Each current-year check runs before its last-year partner, because the partner reads
            // the current icon's Visible flag to decide whether to show its own.
            CheckStatus1();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus5();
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

            // Marital status is read again, now after the data is loaded, to switch the spouse
            // fields on or off as a whole.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }

            // Cleared once loading is finished, so the form starts with the flag false.
            boolChange = false;

            // A return that is Submitted, has an assessment received, or is checked out gets its
            // button panel, current-year inputs and extract button disabled.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }

            // Limits the PRSI-paid entry to 8 characters.
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;

            // Each extract flag enables the button, widens it and sets its caption. The first two
            // also move it to X 22 and 2 px up; the third moves it to X 190 at the same height.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(190, btn_ExtractFromAccounts.Location.Y - 0);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }

            // Cleared after the button setup, so the form starts with no extract change flagged.
            boolExtractAccountsChange = false;

            // Stops mouse-wheel scrolling over this combo from changing its selection; see the
            // handler below.
            cmb_spousepartnertradenum.MouseWheel += new MouseEventHandler(cmb_spousepartnertradenum_MouseWheel);

            // Before 2022 the S. 667D prior-years share input and its two labels are hidden.
            if (BriteRel.TaxYear < 2022)
            {
                label447.Visible = false;
                label446.Visible = false;
                txt_shareofsuccessiontax667DpriorYears.Visible = false;
            }
        }

        /// <summary>
        /// Marking the DevExpress mouse args as handled stops the editor from treating the wheel as
        /// a change of selected item.
        /// </summary>
        private void cmb_spousepartnertradenum_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Hides the section icons listed here in one call, for example before the icons are worked
        /// out again.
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
        /// Runs the same status checks in the same order as the main constructor. Each current-year
        /// check comes before its last-year partner, so the icons can be refreshed after the fields
        /// change.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            CheckStatus1();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus5();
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
        /// A lighter setup than the main constructor. It has no parent form, creates only the first
        /// income record, and loads no trade list or prior-year data. It also runs no status checks
        /// and applies no locks for submitted returns.
        /// </summary>
        public frmSelfEmployedIncome2021()
        {
            InitializeComponent();
            // Any year after 2015 gets captions naming 2016; this constructor has no other
            // year-specific layout.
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

            // Only the first income record is created here, so code that reaches records 2 to 8
            // needs the main constructor.
            objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();

            // Fills the form for trade 1 from the single record created above.
            GetData(1);

            txt_amountofprsipaid_cy.Properties.MaxLength = 8;

            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new Point(190, btn_ExtractFromAccounts.Location.Y - 0);
                btn_ExtractFromAccounts.Width = btn_ExtractFromAccounts.Width + 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }

            boolExtractAccountsChange = false;

            // Applies the same pre-2022 hiding of the S. 667D fields as the main constructor.
            if (BriteRel.TaxYear < 2022)
            {
                label447.Visible = false;
                label446.Visible = false;
                txt_shareofsuccessiontax667DpriorYears.Visible = false;
            }
        }

        /// <summary>
        /// The trade-details icon shows when the trimmed description is longer than one character
        /// or the RCT option's second item (index 1) is selected. A description of "X" alone leaves
        /// it hidden.
        /// </summary>
        private void CheckStatus1()
        {
            if (medit_tradedes.Text.Trim().Length > 1 || opt_isTradeRCTRelated.SelectedIndex == 1)
            {
                pic1.Visible = true;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        /// <summary>
        /// Profit, loss and profit-for-year count when above 0, while balancing charges and unused
        /// allowances must be above 1. Balancing charges of exactly 1 therefore do not show the
        /// icon. Showing the current-year icon also hides the last-year icon pic22.
        /// </summary>
        private void CheckStatus2()
        {
            if (SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1
                || SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1)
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
        /// Does anything only when the current-year icon is hidden. Any last-year value above 0
        /// then shows pic22, moved to pic2's exact position so the two icons share one spot.
        /// </summary>
        private void CheckStatus22()
        {
            if (!pic2.Visible)
            {
                // These last-year fields all use a threshold of 0, unlike the current-year check
                // above.
                if (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0 || SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0 || SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                {
                    pic22.Visible = true;
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        /// <summary>
        /// Any capital allowance above 0 shows the icon. The property-incentive checkbox shows it
        /// too, even when every amount is empty or 0. Either way the last-year icon is hidden.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if (chk_propertyincentive.Checked)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }

        /// <summary>
        /// Like CheckStatus22: when pic3 is hidden, any last-year allowance above 0 shows pic33 in
        /// pic3's place.
        /// </summary>
        private void CheckStatus33()
        {
            if (!pic3.Visible)
            {
                if (SetDoubleValue(txt_industrial_ly.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_other_ly.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_ly.Text.Trim()) > 0)
                {
                    pic33.Visible = true;
                    pic33.Top = pic3.Top;
                    pic33.Left = pic3.Left;
                }
            }
        }
        /// <summary>
        /// Qualifying-certificate record, set up only by the main constructor.
        /// </summary>
        private PT_BusinessLayer.clsPTaxqualifyingCert objQualifingCert;
        /// <summary>
        /// Eight income records of the same type. Both constructors create the first; only the main
        /// constructor creates the other seven.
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
