/*
 * Builds the self-employed income entry screen and loads its data, adjusting the layout and
 * wording by BriteRel.TaxYear. The one-argument constructor rewrites and moves many labels and
 * panels by year. It reads the ExtractAccounts setting into three mode flags and creates eight
 * income record objects and one certificate object. It then loads the trade list and the previous
 * year's and current year's data for trade 1, and runs the CheckStatus methods, which show or hide
 * pic indicator images according to which inputs hold values. The paired methods such as
 * CheckStatus22 read the result of their partner, so the call order matters.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : frm_Master
    {
        #region:: Variables::

        /// <summary>
        /// Data-layer objects for the self-employed income and qualifying-certificate tables,
        /// created once with the form and shared by its methods.
        /// </summary>
        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        PT_WinDataLayer.PTaxqualifyingCertDBL objQualiDertDBL = new PTaxqualifyingCertDBL();

        /// <summary>
        /// The trade currently shown. It starts at 1 and is set back to 1 after the trade list
        /// loads, so the first GetData call and the indicators both refer to trade 1.
        /// </summary>
        int intTradeNo = 1;

        #endregion 

        #region :: FormEvents ::

        /// <summary>
        /// Main constructor. The caller's details form is kept in objPTaxDetails. The order of
        /// steps matters: the layout is adjusted first, then the mode flags and record objects are
        /// set up, then the data loads, then the indicators are set, and only then are the change
        /// flags cleared.
        /// </summary>
        public frmSelfEmployedIncome2024(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();

            // A 2016 tax year shows headings for 2017. These headings are the only text changed
            // for that year.
            if (BriteRel.TaxYear == 2016)
            {
                linkLabel3.Text = "Capital Allowances for the year 2017";
                linkLabel2.Text = "Profit assessable in 2017";
                label24.Text = "Capital Allowances for the year 2017";
                label58.Text = "Profit assessable in 2017";
            }
            // The 2018 branch writes fixed year text. Every other year runs the else branch, so
            // 2019 and later also get that shift before the dynamic-year block below.
            if (BriteRel.TaxYear == 2018)
            {
                label281.Visible = true;
                opt_isTradeRCTRelated.Visible = true;                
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
                // 2018 uses bold Tahoma 9pt for the three section banners. The 2019+ block uses
                // bold Arial 9.75pt for the same banners instead.
                label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label302.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label285.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // label20 is turned into a full-width banner (756×18, white text on the LabelTheme
                // colour) and brought to the front so it is not hidden behind the controls it
                // heads.
                label20.Text = " Balancing Charges";
                label20.BackColor = LabelTheme();
                label20.BringToFront();
                label20.Size = new System.Drawing.Size(756, 18);
                // The banner is placed relative to its neighbours, not at a fixed point. If
                // label18 sits at X=40 and label23 at Y=300, label20 lands at (19, 275). If those
                // labels move in the designer, the banner moves with them.
                label20.Location = new System.Drawing.Point(label18.Location.X - 21, label23.Location.Y - 25);
                label20.ForeColor = Color.White;

                label302.Text = " Start Your Own Business Relief";
                label302.BackColor = LabelTheme();
                label302.BringToFront();
                label302.Size = new System.Drawing.Size(756, 18);
                // Placed 21 px left of and 24 px above label314, the first control of the relief
                // section.
                label302.Location = new System.Drawing.Point(label314.Location.X - 21, label314.Location.Y - 24);
                label302.ForeColor = Color.White;

                label285.Text = " Unused Capital Allowances from a prior year:";
                label285.BackColor = LabelTheme();
                label285.BringToFront();
                label285.Size = new System.Drawing.Size(756, 18);
                // Same banner placement, anchored on label35.
                label285.Location = new System.Drawing.Point(label35.Location.X - 21, label35.Location.Y - 24);
                label285.ForeColor = Color.White;
                // Runs after the labels and banners are restyled, in both the 2018 and the 2019+
                // paths.
                SetControlProperty();
            }
            else
            {
                // Every year other than 2018 moves the trade description label and memo 1 px left
                // and 12 px down.
                label9.Location = new System.Drawing.Point(label9.Location.X - 1, label9.Location.Y + 12);
                medit_tradedes.Location = new System.Drawing.Point(medit_tradedes.Location.X - 1, medit_tradedes.Location.Y + 12);
            }

            // Builds year-dependent text from TaxYear for 2019 and later. A year that has passed
            // 2020 gets some of these labels rewritten again in the next block.
            if(BriteRel.TaxYear >= 2019)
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
                label10.Text = "If this source of income ceased during the year " + BriteRel.TaxYear.ToString() + " state the date of cessation (DD/MM/YYYY)";
                // Names the three prior years. For TaxYear 2024 this reads "ceased in 2024 … for
                // the years 2023, 2022, and 2021".
                label296.Text = "If this trade ceased in " + BriteRel.TaxYear.ToString() 
                    + " and you wish to claim terminal loss relief for the years " + (BriteRel.TaxYear - 1).ToString() + ", " + (BriteRel.TaxYear - 2).ToString() + ", and "
                    + (BriteRel.TaxYear - 3).ToString() + " enter:";
                // Refers to the prior year (TaxYear − 1). For years after 2020 the next block
                // replaces this text with one that uses TaxYear itself.
                label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + (BriteRel.TaxYear - 1).ToString() 
                    + " in respect of a loss made in a subsequent year state the amount of the relief available for "
                    + (BriteRel.TaxYear - 1).ToString();
                label64.Text = "Gross withholding tax in the basis period for " + BriteRel.TaxYear.ToString() + " on fees for Professional Services";
                // The claim deadline is 31/12 of TaxYear + 2. For 2024 the text ends "on or before
                // 31/12/2026."
                label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " + BriteRel.TaxYear.ToString() 
                    + " (other than a relevant loss as defined in S 381B) against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + ".";
                label325.Text = "If you wish to claim under S. 381 to set a relevant loss, as defined in S 381B, made in the year " + BriteRel.TaxYear.ToString() 
                    + " against your other income, enter the amount of the loss. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + "(Note relief is restricted to a max of €31750)";
                label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year " 
                    + BriteRel.TaxYear.ToString() + " (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/" + (BriteRel.TaxYear + 2).ToString() + ".";
                label309.Text = "If you wish to elect to income averaging for the year " + BriteRel.TaxYear.ToString() + " (and subsequent years) tick this box.";
                label311.Text = "If you wish to withdraw from income averaging for the year " + BriteRel.TaxYear.ToString() + " tick this box.";
                label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 January " + BriteRel.TaxYear.ToString();
                label335.Text = "2) In respect of any Living City Initiative (S 372AAC) capital allowance enter the amount of capital allowances and provide the following:";
                label330.Text = "2(a) The address of the qualifying premises in respect of which the qualifying expenditure was incurred";
                label331.Text = "2(b) Details of the aggregate of all qualifying expenditure incurred by the individual in respect of the qualifying premises";
                label313.Text = "2(c) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";
                label339.Text = "3) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
                label346.Text = "3(a) The aggregate amount of specified capital expenditure incurred";
                label347.Text = "3(b) The adddress of building or structure";
                label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress or by the Department of Social Protection as a social welfare branch manager enter the amount of PRSI, if any, paid direct to An Post/Dept. of Social Protection in respect of this income";
                // The terminal-loss sub-item labels (b)(iii)(l) and (ll) and the label225 heading
                // are only filled in for 2019 and later.
                label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for " + BriteRel.TaxYear.ToString();
                label303.Text = "(b)(iii)(l) Where the amount at (b) is a claim for terminal loss relief for the year " + BriteRel.TaxYear.ToString() + ", state the date the trade ceased";
                label225.Text = "Terminal Loss arising in " + BriteRel.TaxYear.ToString();
                label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label302.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label285.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // The same three banners as the 2018 branch, with identical size, colour and
                // anchors. A layout change to one branch needs the same change in the other.
                label20.Text = " Balancing Charges";
                label20.BackColor = LabelTheme();
                label20.BringToFront();
                label20.Size = new System.Drawing.Size(756, 18);
                label20.Location = new System.Drawing.Point(label18.Location.X - 21, label23.Location.Y - 25);
                label20.ForeColor = Color.White;

                label302.Text = " Start Your Own Business Relief";
                label302.BackColor = LabelTheme();
                label302.BringToFront();
                label302.Size = new System.Drawing.Size(756, 18);
                label302.Location = new System.Drawing.Point(label314.Location.X - 21, label314.Location.Y - 24);
                label302.ForeColor = Color.White;

                label285.Text = " Unused Capital Allowances from a prior year:";
                label285.BackColor = LabelTheme();
                label285.BringToFront();
                label285.Size = new System.Drawing.Size(756, 18);
                label285.Location = new System.Drawing.Point(label35.Location.X - 21, label35.Location.Y - 24);
                label285.ForeColor = Color.White;

                // The commencement cut-off is 31 December of the prior year. For TaxYear 2024 it
                // reads "31 December 2023".
                label383.Text = "Note: This relief is only available to businesses which commenced on or before 31 December " + (BriteRel.TaxYear - 1).ToString();

                SetControlProperty();
            }

            // Years after 2020 show the farm-partnership relief labels for the current year and
            // the two years before it. For TaxYear 2024 these are 2024, 2023 and 2022.
            if(BriteRel.TaxYear > 2020)
            {
                label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + BriteRel.TaxYear.ToString();
                label434.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 1).ToString();
                label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 2).ToString();
                label6.Text = "Relief for qualifying farmer under S. 667B used in " + BriteRel.TaxYear.ToString();
                // This replaces the label299 text set in the 2019+ block, so the current year
                // rather than the prior year appears. The embedded \n splits the label over two
                // lines.
                label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + BriteRel.TaxYear.ToString() + " in respect of a loss made in a\n"
                    + " subsequent year state the amount of the relief available for " + BriteRel.TaxYear.ToString();

                // panel35 is shown and the single prior-years farm-partnership input is hidden
                // with its two labels. Both panels then move up 20 px and are pinned to X=3.
                panel35.Visible = true;
                label370.Visible = false;
                label369.Visible = false;
                txt_registeredFarmPartnerReliefPriorYears.Visible = false;

                panel35.Location = new Point(3, panel35.Location.Y - 20);
                panel22.Location = new Point(3, panel22.Location.Y - 20);
                label259.Text = "Living City Initiative (372AAC)";

                // The old position of label368 is captured before it moves. label307 and
                // chk_regfarmpartner are both placed from this saved point. If label368 was at
                // (10, 200), label307 goes to (10, 225) and the checkbox to (660, 225).
                Point p = label368.Location;
                label368.Location = new Point(label307.Location.X, label307.Location.Y - 20);
                label307.Location = new Point(p.X, p.Y + 25);
                label436.Visible = true;
                chk_regfarmpartner.Location = new Point(p.X + 650, p.Y + 25);
                label435.Visible = true;

                label66.Text = "Gross value of payments subjected to PSWT in basis period for " + BriteRel.TaxYear.ToString();
                label448.Text = "Gross value of PSWT deductions in basis period for " + BriteRel.TaxYear.ToString() + ". Do not include credit \nfor Relevant Contracts Tax paid";
                label449.Text = "Gross value of interim refunds in basis period for " + BriteRel.TaxYear.ToString();
                label450.Text = "Gross value of remaining credit to now be refunded in basis period for " + BriteRel.TaxYear.ToString();
            }
            else
            {
                // For 2020 and earlier, the successor tax reference moves up 10 px and the
                // prior-years farm-partnership input stays visible. panel22 then takes over
                // panel35's position, and panel35 is hidden so the two do not overlap.
                label359.Location = new System.Drawing.Point(label359.Location.X, label359.Location.Y - 10);
                txt_successortaxreference.Location = new System.Drawing.Point(txt_successortaxreference.Location.X, txt_successortaxreference.Location.Y - 10);
                label370.Visible = true;
                label369.Visible = true;
                txt_registeredFarmPartnerReliefPriorYears.Visible = true;

                panel22.Location = panel35.Location;
                panel35.Visible = false;
            }

            // The ExtractAccounts setting is compared against three recognised values, and the
            // lookup may be repeated once per comparison. At most one mode flag ends up true. Any
            // other value, including an empty one, leaves all three false.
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

            // With marital status 0 only the self checkbox can be ticked. Any other status also
            // enables the spouse checkbox.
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

            this.objPTaxDetails = objPTaxDetails;

            // Each of the eight record objects must have InitDatabaseField called before GetData
            // or any save fills or reads it.
            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome8.InitDatabaseField();
            objQualifingCert = new clsPTaxqualifyingCert();
            objQualifingCert.initialValue();

            // The extract button starts enabled only when ISRapClient returns a count above zero
            // for the client. The later status and mode checks can change this.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }

            LoadTradeDetails();
            intTradeNo = 1;

            // When last-year details are on, the previous year's fields are enabled. Previous-year
            // data for trade 1 is loaded only if a previous tax-year ID exists (greater than
            // zero). Otherwise those fields are disabled.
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

            // The current year's data for trade 1 is loaded before the indicators are computed,
            // because every CheckStatus method reads the text boxes GetData fills.
            GetData(1);
            // Each partner check (22, 33, …) runs after its current-year check. This lets the
            // last-year indicator be skipped when the current-year one is already shown.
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

            // The spouse section follows the same marital-status test as the checkboxes above.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Cleared after loading and the indicator pass, so the values placed in controls
            // during set-up leave the form in an unchanged state.
            boolChange = false;

            // A submitted return, one with an assessment received, or one checked out locks the
            // button panel, the current-year fields and the extract button.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            }

            // Limits the PRSI-paid box to 8 characters.
            txt_amountofprsipaid_cy.Properties.MaxLength = 8;

            // Each extraction mode relabels the button and widens it, by 80, 200 or 130 px. The
            // first two modes move it to X=22 and 2 px up; the third moves it to X=190.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, btn_ExtractFromAccounts.Location.Y);
                btn_ExtractFromAccounts.Width += 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }

            // Reset after set-up so that the extract state starts unchanged.
            boolExtractAccountsChange = false;
            // Attached here so the wheel handler is in place once set-up is done.
            cmb_spousepartnertradenum.MouseWheel += cmb_spousepartnertradenum_MouseWheel;

            // Before 2022 the prior-years S. 667D succession-tax input and its two labels are
            // hidden.
            if (BriteRel.TaxYear < 2022)
            {
                label447.Visible = false;
                label446.Visible = false;
                txt_shareofsuccessiontax667DpriorYears.Visible = false;
            }

            label358.Text = "Your share of Succession Tax Credit due under S. 667D in " + BriteRel.TaxYear.ToString();
        }

        /// <summary>
        /// Marks the DevExpress mouse event as handled, so scrolling over the trade-number combo
        /// does not step through its items and change the selected trade.
        /// </summary>
        private void cmb_spousepartnertradenum_MouseWheel(object sender, MouseEventArgs e)
        {
            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Hides the indicator images in a single pass, for example before a different trade's
        /// values are shown.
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
            pic21.Visible = false;
        }

        /// <summary>
        /// The same check sequence as the constructor, for re-running after the displayed trade
        /// changes. Each paired method (for example 22) must still follow its partner (2).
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
        /// Parameterless constructor with a reduced set-up. It sets 2016 headings for any year
        /// after 2015, sets the mode flags and creates only the first income record. It then loads
        /// trade 1 but does not run the indicator checks or the spouse and status logic.
        /// </summary>
        public frmSelfEmployedIncome2024()
        {
            InitializeComponent();

            // Every year after 2015 shows 2016 here, unlike the year-dependent text in the main
            // constructor.
            if (BriteRel.TaxYear > 2015)
            {
                linkLabel3.Text = "Capital Allowances for the year 2016";
                linkLabel2.Text = "Profit assessable in 2016";
                label24.Text = "Capital Allowances for the year 2016";
                label58.Text = "Profit assessable in 2016";
            }
            // The same three-way ExtractAccounts mode selection as in the main constructor.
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
            // Only objSelfEmployedIncome1 exists after this constructor, so any code that reaches
            // the other seven record fields would find them null.
            objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            objSelfEmployedIncome1.InitDatabaseField();

            // Loads trade 1's data into the controls.
            GetData(1);

            txt_amountofprsipaid_cy.Properties.MaxLength = 8;

            // The same button relabelling and widening per mode as the main constructor, here
            // without the client count or status checks.
            if (boolViztopia)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 80;
                btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, btn_ExtractFromAccounts.Location.Y - 2);
                btn_ExtractFromAccounts.Width += 200;
                btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction)
            {
                btn_ExtractFromAccounts.Enabled = true;
                btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, btn_ExtractFromAccounts.Location.Y);
                btn_ExtractFromAccounts.Width += 130;
                btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }
            boolExtractAccountsChange = false;

            // Hides the prior-years S. 667D input before 2022, as in the main constructor.
            if (BriteRel.TaxYear < 2022)
            {
                label447.Visible = false;
                label446.Visible = false;
                txt_shareofsuccessiontax667DpriorYears.Visible = false;
            }
        }

        /// <summary>
        /// Shows pic1 when the trade description has more than one character after trimming, or
        /// when the RCT option has index 1 selected. "A" alone does not show it, but "AB" does.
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

        // Income From Pro...Form,, Adjusted Net Profit/(Loss) For the year current year  - Is there a Change or Not
        private void CheckStatus2()
        {
            // The thresholds differ: profit, loss and assessable profit count above 0, but
            // balancing charges and unused allowances only above 1. A balancing charge of 1 alone
            // leaves pic2 hidden, while 1.5 shows it.
            if (
                    (SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_adjustednetloss_cy.Text.Trim()) > 0) ||
                    (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0) || (SetDoubleValue(txt_balcharges_cy.Text.Trim()) > 1) || (SetDoubleValue(txt_unusedcap_cy.Text.Trim()) > 1)
               )
            {
                pic2.Visible = true;
                // Hides the last-year marker whenever the current-year one shows, so the two
                // images, which share a position, never both appear.
                pic22.Visible = false;
            }
            else
            {
                pic2.Visible = false;
            }

        }

        /// Income From Pro...Form,, Adjusted Net Profit/(Loss) For the year Last Year - Is there a Change or Not
        private void CheckStatus22()
        {
            // Acts only when CheckStatus2 has left pic2 hidden, so CheckStatus2 must run first.
            // Here any last-year value above 0 counts, with no threshold of 1.
            if (pic2.Visible == false)
            {
                if (
                        (SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_adjustednetloss_ly.Text.Trim()) > 0) ||
                        (SetDoubleValue(txt_profityear_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_balcharges_ly.Text.Trim()) > 0) || (SetDoubleValue(txt_unusedcap_ly.Text.Trim()) > 0)
                   )
                {
                    pic22.Visible = true;
                    // pic22 is moved onto pic2's position, so the current-year and last-year
                    // markers show in the same spot.
                    pic22.Top = pic2.Top;
                    pic22.Left = pic2.Left;
                }
            }
        }

        /// Income From Pro...Form,, Claim Industrial Building Alloanc - Is there a Change or Not
        private void CheckStatus3()
        {
            // Any of the industrial, farm-nitrates, other or machinery allowances above 0 shows
            // pic3. The property-incentive checkbox does the same even when all four amounts are
            // empty or 0.
            if (SetDoubleValue(txt_industrial_cy.Text.Trim()) > 0 || SetDoubleValue(txt_farmnitrates_cy.Text.Trim()) > 0 || SetDoubleValue(txt_other_cy.Text.Trim()) > 0 || SetDoubleValue(txt_machinery_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                // As with pic22, the last-year marker is hidden whenever the current-year one is
                // shown.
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
        #endregion
        /// <summary>
        /// Certificate record, created and set to initial values in the main constructor only.
        /// </summary>
        private clsPTaxqualifyingCert objQualifingCert;
        /// <summary>
        /// Eight separate income record objects, all created in the main constructor. The
        /// parameterless constructor creates only this first one.
        /// </summary>
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome1;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome2;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome3;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome4;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome5;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome6;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome7;
        private clsPTaxSelfEmployedIncome objSelfEmployedIncome8;
    }
}
