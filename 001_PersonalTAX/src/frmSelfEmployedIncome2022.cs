/*
 * Runs the self-employed income entry form for the current tax year. The main constructor rewrites
 * captions and moves controls according to BriteRel.TaxYear, and picks an accounts-extraction mode
 * from the PTaxSettings value "ExtractAccounts". It then creates eight income record objects and a
 * qualifying-certificate object, loads the trade list, and loads previous-year and current-year
 * data for trade 1. The CheckStatus methods then set section indicator pictures from the loaded
 * text boxes, so they must run after the data is loaded. Each section has a current-year picture
 * picN and a picNN companion that appears in the same spot only when picN is hidden and last-year
 * fields hold values.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2022 : frm_Master
    {
        /// <summary>
        /// Data-layer helper for self-employed income records, created once for each form instance.
        /// </summary>
        PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Data-layer helper for qualifying certificate records, created alongside the income
        /// helper.
        /// </summary>
        PTaxqualifyingCertDBL objQualiDertDBL = new PTaxqualifyingCertDBL();
        /// <summary>
        /// Number of the trade being shown, counted from 1; the main constructor sets it back to 1
        /// after the trade list is loaded.
        /// </summary>
        int intTradeNo = 1;


        /// <summary>
        /// Main constructor, given the parent tax-details form. It adjusts captions and layout for
        /// the year, sets the extraction mode and spouse options, builds the data objects, loads
        /// data for trade 1, sets every indicator and applies the read-only lock, in that order.
        /// </summary>
        public frmSelfEmployedIncome2022(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();

            // For tax year 2016 only, the capital allowance and assessable profit captions (both
            // link labels and plain labels) name 2017.
            if (BriteRel.TaxYear == 2016)
            {
                linkLabel3.Text = "Capital Allowances for the year 2017";
                linkLabel2.Text = "Profit assessable in 2017";
                label24.Text = "Capital Allowances for the year 2017";
                label58.Text = "Profit assessable in 2017";

            }

            // Block for 2018 only. It shows the RCT question, hides the accounting-period-change
            // checkbox, writes the year 2018 into the captions as fixed text, and turns three
            // labels into section header bars.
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

                // Tahoma 9pt bold is used for the headers in the 2018 block; the 2019+ block uses
                // Arial 9.75pt for the same three labels.
                label20.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                label302.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                label285.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

                // Each header bar is 756×18 with white text on LabelTheme(), brought to the front
                // and placed 21 px left of a reference control and 24–25 px above it. Moving
                // label18, label23, label314 or label35 in the designer therefore moves these
                // headers as well.
                label20.Text = " Balancing Charges";
                label20.BackColor = LabelTheme();
                label20.BringToFront();
                label20.Size = new Size(756, 18);
                label20.Location = new Point(label18.Location.X - 21, label23.Location.Y - 25);
                label20.ForeColor = Color.White;

                label302.Text = " Start Your Own Business Relief";
                label302.BackColor = LabelTheme();
                label302.BringToFront();
                label302.Size = new Size(756, 18);
                label302.Location = new Point(label314.Location.X - 21, label314.Location.Y - 24);
                label302.ForeColor = Color.White;

                label285.Text = " Unused Capital Allowances from a prior year:";
                label285.BackColor = LabelTheme();
                label285.BringToFront();
                label285.Size = new Size(756, 18);
                label285.Location = new Point(label35.Location.X - 21, label35.Location.Y - 24);
                label285.ForeColor = Color.White;

                // Called only once the captions and headers in this branch are set; the 2019+
                // branch ends with the same call.
                SetControlProperty();

            }
            else
            {
                // Runs for every year except 2018, including 2019 and later. It moves the trade
                // description label and its editor 1 px left and 12 px down, e.g. a label at (100,
                // 50) moves to (99, 62).
                label9.Location = new Point(label9.Location.X - 1, label9.Location.Y + 12);
                medit_tradedes.Location = new Point(medit_tradedes.Location.X - 1, medit_tradedes.Location.Y + 12);
            }

            // From 2019 on, captions are built from TaxYear instead of fixed text. For 2022,
            // label296 reads "...ceased in 2022 ... for the years 2021, 2020, and 2019", and the
            // S. 381/392 claim deadlines read 31/12/2024 (TaxYear + 2).
            if (BriteRel.TaxYear >= 2019)
            {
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
                label296.Text = "If this trade ceased in " + BriteRel.TaxYear + " and you wish to claim terminal loss relief for the years " + (BriteRel.TaxYear - 1) + ", " + (BriteRel.TaxYear - 2) + ", and " + (BriteRel.TaxYear - 3) + " enter:";
                // Names the prior year (TaxYear - 1) here. For years after 2020 the text is
                // replaced below with one that names TaxYear itself, so this wording stays only
                // for 2019 and 2020.
                label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + (BriteRel.TaxYear - 1) + " in respect of a loss made in a subsequent year state the amount of the relief available for " + (BriteRel.TaxYear - 1);
                label64.Text = "Gross withholding tax in the basis period for " + BriteRel.TaxYear + " on fees for Professional Services";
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
                // The terminal loss sub-item captions and label225 exist only in this branch, so
                // years before 2019 keep their designer text.
                label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for " + BriteRel.TaxYear;
                label303.Text = "(b)(iii)(l) Where the amount at (b) is a claim for terminal loss relief for the year " + BriteRel.TaxYear + ", state the date the trade ceased";
                label225.Text = "Terminal Loss arising in " + BriteRel.TaxYear;

                // The same header restyle as the 2018 block, but in Arial 9.75pt bold. Size,
                // colours and offsets from label18/label23/label314/label35 are identical.
                label20.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                label302.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                label285.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

                label20.Text = " Balancing Charges";
                label20.BackColor = LabelTheme();
                label20.BringToFront();
                label20.Size = new Size(756, 18);
                label20.Location = new Point(label18.Location.X - 21, label23.Location.Y - 25);
                label20.ForeColor = Color.White;

                label302.Text = " Start Your Own Business Relief";
                label302.BackColor = LabelTheme();
                label302.BringToFront();
                label302.Size = new Size(756, 18);
                label302.Location = new Point(label314.Location.X - 21, label314.Location.Y - 24);
                label302.ForeColor = Color.White;

                label285.Text = " Unused Capital Allowances from a prior year:";
                label285.BackColor = LabelTheme();
                label285.BringToFront();
                label285.Size = new Size(756, 18);
                label285.Location = new Point(label35.Location.X - 21, label35.Location.Y - 24);
                label285.ForeColor = Color.White;

                // The commencement cut-off is the last day of the prior year, e.g. TaxYear 2022
                // gives "31 December 2021".
                label383.Text = "Note: This relief is only available to businesses which commenced on or before 31 December " + (BriteRel.TaxYear - 1);


                SetControlProperty();

            }

            // For 2021 on, the farm-partnership relief captions cover the current year and the two
            // prior years (2022 gives 2022, 2021, 2020). In this case panel35 is shown, the single
            // prior-years relief field and its labels are hidden, and panel35 and panel22 both
            // move up 20 px.
            if (BriteRel.TaxYear > 2020)
            {
                label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + BriteRel.TaxYear;
                label434.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 1);
                label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in " + (BriteRel.TaxYear - 2);
                label6.Text = "Relief for qualifying farmer under S. 667B used in " + BriteRel.TaxYear;
                label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year " + BriteRel.TaxYear + " in respect of a loss made in a\n subsequent year state the amount of the relief available for " + BriteRel.TaxYear;

                panel35.Visible = true;
                label370.Visible = false;
                label369.Visible = false;
                txt_registeredFarmPartnerReliefPriorYears.Visible = false;
                panel35.Location = new Point(3, panel35.Location.Y - 20);
                panel22.Location = new Point(3, panel22.Location.Y - 20);
                label259.Text = "Living City Initiative (372AAC)";

                // label368's old location is saved first because label368 moves before label307
                // takes its place. label307 then sits 25 px below label368's former spot, and the
                // checkbox is placed 650 px to the right on that same row.
                Point oldLabel368Location = label368.Location;
                label368.Location = new Point(label307.Location.X, label307.Location.Y - 20);
                label307.Location = new Point(oldLabel368Location.X, oldLabel368Location.Y + 25);
                label436.Visible = true;
                chk_regfarmpartner.Location = new Point(oldLabel368Location.X + 650, oldLabel368Location.Y + 25);
                label435.Visible = true;

                label66.Text = "Gross value of payments subjected to PSWT in basis period for " + BriteRel.TaxYear;
                label448.Text = "Gross value of PSWT deductions in basis period for " + BriteRel.TaxYear + ". Do not include credit \nfor Relevant Contracts Tax paid";
                label449.Text = "Gross value of interim refunds in basis period for " + BriteRel.TaxYear;
                label450.Text = "Gross value of remaining credit to now be refunded in basis period for " + BriteRel.TaxYear;
            }
            else
            {
                // For 2020 and earlier, the successor tax reference row moves up 10 px and the
                // prior-years relief field with its labels is shown. panel22 takes panel35's
                // position before panel35 is hidden, so no gap is left.
                label359.Location = new Point(label359.Location.X, label359.Location.Y - 10);
                txt_successortaxreference.Location = new Point(txt_successortaxreference.Location.X, txt_successortaxreference.Location.Y - 10);
                label370.Visible = true;
                label369.Visible = true;
                txt_registeredFarmPartnerReliefPriorYears.Visible = true;
                panel22.Location = panel35.Location;
                panel35.Visible = false;
            }

            // The setting is compared against three fixed names. When one matches, exactly that
            // flag is true and the other two are false; any other value, including an empty one,
            // leaves all three false. The flags later set the extract button's text, size and
            // position.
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
            // A marital status of 0 enables only the "income for self" checkbox. Any other value
            // also enables the spouse checkbox, and the same test later chooses SpouseDisabled or
            // SpouseEnabled.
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

            // Kept so this form can refer back to the tax-details form that opened it.
            this.objPTaxDetails = objPTaxDetails;

            // Each of the eight income record objects gets InitDatabaseField, and the certificate
            // object gets initialValue, before any load method runs. The load and status methods
            // called below work with these objects.
            this.objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome1.InitDatabaseField();
            this.objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome2.InitDatabaseField();
            this.objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome3.InitDatabaseField();
            this.objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome4.InitDatabaseField();
            this.objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome5.InitDatabaseField();
            this.objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome6.InitDatabaseField();
            this.objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome7.InitDatabaseField();
            this.objSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome8.InitDatabaseField();
            this.objQualifingCert = new clsPTaxqualifyingCert();
            this.objQualifingCert.initialValue();
            // A count above 0 from ISRapClient enables the extract button. The locked-status check
            // and the extraction-mode block below can still change it, and the mode block runs
            // last, so a configured mode leaves the button enabled.
            this.intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (this.intNoofRAPAccounts > 0)
            {
                this.btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                this.btn_ExtractFromAccounts.Enabled = false;
            }
            // The trade list is loaded first; the trade number is then set to 1 so that the data
            // loaded next belongs to the first trade.
            this.LoadTradeDetails();
            this.intTradeNo = 1;



            // When last-year details are in use, those fields are enabled, and previous-year data
            // for trade 1 is loaded only if a previous-year ID above 0 exists. Otherwise the
            // last-year fields are disabled. The previous-year load comes before GetData so both
            // sets of fields are filled when the indicators are checked.
            if (BriteRel.LastYearDetails)
            {
                this.EnabledLastyearDetails();
                if (BriteRel.LastYrPTaxYearID > 0)
                    this.GetPrevYearData(1, "");
            }
            else
                this.DisabledLastyearDetails();
            // Current-year data for trade 1 is loaded before the status checks because every check
            // reads the text boxes. Each picNN check (22, 33, 55, ...) reads picN.Visible, so it
            // must run after its picN check, as listed here.
            this.GetData(1);
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus22();
            this.CheckStatus3();
            this.CheckStatus33();
            this.CheckStatus4();
            this.CheckStatus5();
            this.CheckStatus55();
            this.CheckStatus6();
            this.CheckStatus7();
            this.CheckStatus77();
            this.CheckStatus8();
            this.CheckStatus88();
            this.CheckStatus9();
            this.CheckStatus99();
            this.CheckStatus10();
            this.CheckStatus110();
            this.CheckStatus12();
            this.CheckStatus122();
            this.CheckStatus13();
            this.CheckStatus133();
            this.CheckStatus14();
            this.CheckStatus15();
            this.CheckStatus150();
            this.CheckStatus16();
            this.CheckStatus160();
            this.CheckStatus19();
            this.CheckStatus190();
            this.CheckStatusTerminalLoss();
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                this.SpouseDisabled();
            else
                this.SpouseEnabled();
            // Cleared only after loading and indicator setup are finished, so the form starts out
            // marked as unchanged.
            this.boolChange = false;
            // A return that is "Submitted", has "Assessment Received" or is checked out gets its
            // button panel, its current-year fields and the extract button disabled.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                this.pnl_Buttons.Enabled = false;
                this.DisabledCurrentYearDetails();
                this.btn_ExtractFromAccounts.Enabled = false;
            }
            // Limits the current-year PRSI paid entry to 8 characters.
            this.txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            // The button layout depends on the mode. Viztopia and MELRILIX move the button to X=22
            // and 2 px up, widening it by 80 or 200 px; Bright moves it to X=190 on the same row
            // and widens it by 130 px. With no mode set, the button keeps its designer layout and
            // the enabled state decided above.
            if (boolViztopia)
            {
                this.btn_ExtractFromAccounts.Enabled = true;
                this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, this.btn_ExtractFromAccounts.Location.Y - 2);
                this.btn_ExtractFromAccounts.Width += 80;
                this.btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                this.btn_ExtractFromAccounts.Enabled = true;
                this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, this.btn_ExtractFromAccounts.Location.Y - 2);
                this.btn_ExtractFromAccounts.Width += 200;
                this.btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction)
            {
                this.btn_ExtractFromAccounts.Enabled = true;
                this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, this.btn_ExtractFromAccounts.Location.Y);
                this.btn_ExtractFromAccounts.Width += 130;
                this.btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }
            // The extract-accounts change flag starts false once setup is finished.
            boolExtractAccountsChange = false;
            // Routes mouse-wheel events on the spouse/partner trade number combo to a handler that
            // marks them handled.
            cmb_spousepartnertradenum.MouseWheel += new MouseEventHandler(cmb_spousepartnertradenum_MouseWheel);
            // Before 2022 the prior-years S. 667D succession field and its two labels are hidden.
            if (BriteRel.TaxYear < 2022)
            {
                this.label447.Visible = false;
                this.label446.Visible = false;
                txt_shareofsuccessiontax667DpriorYears.Visible = false;
            }
        }

        /// <summary>
        /// Marking the DevExpress mouse event as handled stops the editor's default wheel
        /// processing, so scrolling over the combo leaves its selection unchanged.
        /// </summary>
        private void cmb_spousepartnertradenum_MouseWheel(object sender, MouseEventArgs e)
        {

            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;

        }

        /// <summary>
        /// Hides 26 current-year and companion indicator pictures in one pass.
        /// </summary>
        public void CheckStatusFalse()
        {
            this.pic1.Visible = false;
            this.pic10.Visible = false;
            this.pic110.Visible = false;
            this.pic12.Visible = false;
            this.pic122.Visible = false;
            this.pic13.Visible = false;
            this.pic133.Visible = false;
            this.pic14.Visible = false;
            this.pic2.Visible = false;
            this.pic22.Visible = false;
            this.pic3.Visible = false;
            this.pic33.Visible = false;
            this.pic4.Visible = false;
            this.pic5.Visible = false;
            this.pic55.Visible = false;
            this.pic6.Visible = false;
            this.pic7.Visible = false;
            this.pic77.Visible = false;
            this.pic8.Visible = false;
            this.pic88.Visible = false;
            this.pic9.Visible = false;
            this.pic99.Visible = false;
            this.pic15.Visible = false;
            this.pic150.Visible = false;
            this.pic16.Visible = false;
            this.pic160.Visible = false;
        }
        /// <summary>
        /// Reruns the same indicator checks, in the same order as the main constructor, so each
        /// picNN check again follows its picN check.
        /// </summary>
        public void CheckStatusAsTrade()
        {
            this.CheckStatus1();
            this.CheckStatus2();
            this.CheckStatus22();
            this.CheckStatus3();
            this.CheckStatus33();
            this.CheckStatus4();
            this.CheckStatus5();
            this.CheckStatus55();
            this.CheckStatus6();
            this.CheckStatus7();
            this.CheckStatus77();
            this.CheckStatus8();
            this.CheckStatus88();
            this.CheckStatus9();
            this.CheckStatus99();
            this.CheckStatus10();
            this.CheckStatus110();
            this.CheckStatus12();
            this.CheckStatus122();
            this.CheckStatus13();
            this.CheckStatus133();
            this.CheckStatus14();
            this.CheckStatus15();
            this.CheckStatus150();
            this.CheckStatus16();
            this.CheckStatus160();
            this.CheckStatus19();
            this.CheckStatus190();
            this.CheckStatusTerminalLoss();
        }
        /// <summary>
        /// A parameterless constructor with a shorter setup. It creates only the first income
        /// record, loads trade 1, and sets the extraction mode, PRSI length and 667D visibility. It
        /// stores no parent form, loads no trade list, runs no status checks and applies no lock.
        /// For any TaxYear after 2015, the capital allowance and assessable profit captions name
        /// 2016.
        /// </summary>
        public frmSelfEmployedIncome2022()
        {
            InitializeComponent();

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

            this.objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            this.objSelfEmployedIncome1.InitDatabaseField();
            this.GetData(1);
            this.txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            if (boolViztopia)
            {
                this.btn_ExtractFromAccounts.Enabled = true;
                this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, this.btn_ExtractFromAccounts.Location.Y - 2);
                this.btn_ExtractFromAccounts.Width += 80;
                this.btn_ExtractFromAccounts.Text = "Extract Accounts From CSV/TXT File";
            }
            else if (boolMELRILIXAccountsProduction)
            {
                this.btn_ExtractFromAccounts.Enabled = true;
                this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(22, this.btn_ExtractFromAccounts.Location.Y - 2);
                this.btn_ExtractFromAccounts.Width += 200;
                this.btn_ExtractFromAccounts.Text = "Extract Accounts of MELRILIX Accounts Production From CSV/TXT File";
            }
            else if (boolBrightAccountsProduction)
            {
                this.btn_ExtractFromAccounts.Enabled = true;
                this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(190, this.btn_ExtractFromAccounts.Location.Y);
                this.btn_ExtractFromAccounts.Width += 130;
                this.btn_ExtractFromAccounts.Text = "Extract Accounts from Bright Accounts Production";
            }
            boolExtractAccountsChange = false;

            if (BriteRel.TaxYear < 2022)
            {
                this.label447.Visible = false;
                this.label446.Visible = false;
                txt_shareofsuccessiontax667DpriorYears.Visible = false;
            }

        }

        /// <summary>
        /// Shows pic1 when the trimmed trade description has at least 2 characters or the RCT
        /// option is at index 1; a one-letter description such as "X" alone leaves pic1 hidden.
        /// </summary>
        private void CheckStatus1()
        {
            if (this.medit_tradedes.Text.Trim().Length > 1 || this.opt_isTradeRCTRelated.SelectedIndex == 1)
            {
                this.pic1.Visible = true;
            }
            else
            {
                this.pic1.Visible = false;
            }
        }
        private void CheckStatus2()
        {
            // Profit, loss and assessable profit count when above 0. Balancing charges and unused
            // capital allowances count only when above 1.0, so a value of exactly 1 shows nothing.
            // When pic2 is shown, its last-year companion pic22 is hidden.
            if (this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_profityear_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim()) > 1.0 || this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim()) > 1.0)
            {
                this.pic2.Visible = true;
                this.pic22.Visible = false;
            }
            else
                this.pic2.Visible = false;
        }
        private void CheckStatus22()
        {
            if (this.pic2.Visible)
                return;
            // Leaves pic22 as it is when every last-year value is 0 or less. Otherwise it shows
            // pic22 at pic2's exact position, so one indicator slot holds either the current-year
            // or the last-year marker.
            if (this.SetDoubleValue(this.txt_adjustednetprofit_ly.Text.Trim()) <= 0.0 && this.SetDoubleValue(this.txt_adjustednetloss_ly.Text.Trim()) <= 0.0 && this.SetDoubleValue(this.txt_profityear_ly.Text.Trim()) <= 0.0 && this.SetDoubleValue(this.txt_balcharges_ly.Text.Trim()) <= 0.0 && this.SetDoubleValue(this.txt_unusedcap_ly.Text.Trim()) <= 0.0)
                return;
            this.pic22.Visible = true;
            this.pic22.Top = this.pic2.Top;
            this.pic22.Left = this.pic2.Left;
        }

        private void CheckStatus3()
        {
            // Any of the four current-year capital allowance amounts above 0, or a ticked
            // property-incentive box, shows pic3 and hides pic33.
            if (this.SetDoubleValue(this.txt_industrial_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_other_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_machinery_cy.Text.Trim()) > 0.0)
            {
                this.pic3.Visible = true;
                this.pic33.Visible = false;
            }
            else if (this.chk_propertyincentive.Checked)
            {
                this.pic3.Visible = true;
                this.pic33.Visible = false;
            }
            else
                this.pic3.Visible = false;
        }
        private void CheckStatus33()
        {
            // Since && binds tighter than ||, this returns when pic3 is visible or when all four
            // last-year amounts are 0 or less. Only then is pic33 skipped; otherwise it is shown
            // over pic3's position.
            if (this.pic3.Visible || this.SetDoubleValue(this.txt_industrial_ly.Text.Trim()) <= 0.0 && this.SetDoubleValue(this.txt_farmnitrates_ly.Text.Trim()) <= 0.0 && this.SetDoubleValue(this.txt_other_ly.Text.Trim()) <= 0.0 && this.SetDoubleValue(this.txt_machinery_ly.Text.Trim()) <= 0.0)
                return;
            this.pic33.Visible = true;
            this.pic33.Top = this.pic3.Top;
            this.pic33.Left = this.pic3.Left;
        }


        /// <summary>
        /// Qualifying certificate record, created and initialised in the main constructor.
        /// </summary>
        private clsPTaxqualifyingCert objQualifingCert;
        /// <summary>
        /// One income record object for each of eight trade slots. The main constructor creates and
        /// initialises all eight; the parameterless constructor creates only the first.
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
