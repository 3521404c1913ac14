/*
 * Loads one capital gains tax self-assessment record for the client and tax year held in BriteRel,
 * shows its eight euro amounts and its declaration tick box, and writes them back when asked to
 * save. Each constructor builds the controls, fetches the record through GetData, clears the
 * boolChange dirty flag and only then attaches the TextChanged handlers, so filling the boxes from
 * the database does not count as an edit. Any later typing or tick change sets boolChange, and
 * SaveData writes to the database only while it is set. ValidateCGI checks the values through
 * BriteRel.Validate, which the caller reads. The status and tax year in BriteRel decide whether
 * the fields can be edited and which year the headings show.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.Data;
using PT_WinDataLayer;
using System.Data.Common;
using DevExpress.XtraEditors;
using System.Linq;

namespace Personal_TAX
{
    public partial class frmSelfAssessmentCGT : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Holds the values on screen. GetData replaces it with a freshly fetched record, and
        /// SetData copies the boxes back into it before a save.
        /// </summary>
        public PT_BusinessLayer.clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT;
        /// <summary>
        /// Data-layer object that both fetches and saves the record, always keyed on BriteRel's
        /// client ID, tax-year ID, connection string and tax year.
        /// </summary>
        private PT_WinDataLayer.PTaxSelfAssessmentCGTDBL objSelfAssessmentCGTDBL = new PTaxSelfAssessmentCGTDBL();
        /// <summary>
        /// Only the second constructor sets this; a form built with the parameterless constructor
        /// keeps it null.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Dirty flag. It is true after any edit to the eight amount boxes or the tick box, and
        /// false after construction and after each save.
        /// </summary>
        public bool boolChange;

        public frmSelfAssessmentCGT()
        {
            InitializeComponent();
            this.panelControl13.Visible = true;
            this.panelControl1.Visible = true;

            this.objPTaxSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            objPTaxSelfAssessmentCGT.InitDatabaseField();
            // GetData sets the tick box, and the designer has already wired CheckedChanged, so a
            // stored "yes" sets boolChange here; the reset on the next line clears it.
            this.GetData();
            boolChange = false;
            // Attached after the load on purpose: the text assignments in GetData must not mark
            // the form as changed.
            TextChangedEvenattached();
            // A submitted return, one with an assessment received, or one checked out is shown
            // read-only; every other status leaves the fields editable.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") 
            {
                DisableEnableFields(false);
            }
            else
            {
                DisableEnableFields(true);
            }

            // The designer text names 2013, so any tax year before 2014 keeps that heading. From
            // 2019 the year is built in, e.g. TaxYear 2021 gives "Self Assessment - Capital Gains
            // Tax 2021".
            if (BriteRel.TaxYear == 2014)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2014";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2014";
            }
            else if (BriteRel.TaxYear == 2015)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2015";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2015";
            }
            else if (BriteRel.TaxYear == 2016)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2016";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2016";
            }
            else if (BriteRel.TaxYear == 2017)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2017";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2017";
            }
            else if (BriteRel.TaxYear == 2018)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2018";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2018";
            }
            else if (BriteRel.TaxYear >= 2019)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax " + BriteRel.TaxYear.ToString();
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year " + BriteRel.TaxYear.ToString();
            }
        }
        public frmSelfAssessmentCGT(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            this.panelControl13.Visible = true;
            this.panelControl1.Visible = true;
            // Same steps as the parameterless constructor, but it also keeps a reference to the
            // details form that opened this one.
            this.objPTaxDetails = objPTaxDetails;
            this.objPTaxSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            objPTaxSelfAssessmentCGT.InitDatabaseField();
            this.GetData();
            boolChange = false;
            TextChangedEvenattached();
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") 
            {
                DisableEnableFields(false);
            }
            else
            {
                DisableEnableFields(true);
            }

            if (BriteRel.TaxYear == 2014)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2014";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2014";
            }
            else if (BriteRel.TaxYear == 2015)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2015";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2015";
            }
            else if (BriteRel.TaxYear == 2016)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2016";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2016";
            }
            else if (BriteRel.TaxYear == 2017)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2017";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2017";
            }
            else if (BriteRel.TaxYear == 2018)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax 2018";
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2018";
            }
            else if (BriteRel.TaxYear >= 2019)
            {
                this.label2.Text = "Self Assessment - Capital Gains Tax " + BriteRel.TaxYear.ToString();
                this.label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year " + BriteRel.TaxYear.ToString();
            }
        }

        /// <summary>
        /// Copies a stored record onto the screen. It sets the text of the boxes directly, and does
        /// not touch boolChange itself.
        /// </summary>
        public void GetData() 
        {
            this.objPTaxSelfAssessmentCGT.InitDatabaseField();
            // The fetched record replaces the field, so later SetData and SaveData calls work on
            // it.
            this.objPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The format rounds to whole euros and groups thousands, e.g. 12345.6 shows as
            // "12,346"; zero shows as "0" because the last placeholder is a 0.
            this.txt_selfamtchargeablegainscgt.Text = this.objPTaxSelfAssessmentCGT.selfamtchargeablegainscgt.ToString("#,###,###,##0").ToString();
            this.txt_selftaxchargecgt.Text =this.objPTaxSelfAssessmentCGT.selftaxchargecgt.ToString("#,###,###,##0").ToString();
            this.txt_selftaxpayablecgt.Text = this.objPTaxSelfAssessmentCGT.selftaxpayablecgt.ToString("#,###,###,##0").ToString();
            this.txt_selfamtsurchargeduecgt.Text = this.objPTaxSelfAssessmentCGT.selfamtsurchargeduecgt.ToString("#,###,###,##0").ToString();

            this.txt_selfamtlptsurchargeduecgt.Text = this.objPTaxSelfAssessmentCGT.selfamtlptsurchargeduecgt.ToString("#,###,###,##0").ToString();

            this.txt_selfamttaxpaiddirectcgt.Text = this.objPTaxSelfAssessmentCGT.selfamttaxpaiddirectcgt.ToString("#,###,###,##0").ToString();
            this.txt_selfbalancetaxpayablecgt.Text = this.objPTaxSelfAssessmentCGT.selfbalancetaxpayablecgt.ToString("#,###,###,##0").ToString();
            this.txt_selfbalancetaxoverpaidcgt.Text = this.objPTaxSelfAssessmentCGT.selfbalancetaxoverpaidcgt.ToString("#,###,###,##0").ToString();

        
            // The stored flag is compared without regard to case, so "yes", "Yes" and "YES" all
            // tick the box.
            this.chk_declareselfassessmentcgt.Checked = this.objPTaxSelfAssessmentCGT.declareselfassessmentcgt.ToUpper() == "YES" ? true : false;
        }

        /// <summary>
        /// The reverse of GetData. It parses each box back into the record and writes the
        /// declaration as lower-case "yes" or "no", which GetData reads back without regard to
        /// case.
        /// </summary>
        public void SetData()
        {
            
            this.objPTaxSelfAssessmentCGT.selfamtchargeablegainscgt = SetDoubleValue(this.txt_selfamtchargeablegainscgt.Text.Trim());
            this.objPTaxSelfAssessmentCGT.selftaxchargecgt = SetDoubleValue(this.txt_selftaxchargecgt.Text.Trim());
            this.objPTaxSelfAssessmentCGT.selftaxpayablecgt = SetDoubleValue(this.txt_selftaxpayablecgt.Text.Trim());

            this.objPTaxSelfAssessmentCGT.selfamtsurchargeduecgt = SetDoubleValue(this.txt_selfamtsurchargeduecgt.Text.Trim());

            this.objPTaxSelfAssessmentCGT.selfamtlptsurchargeduecgt = SetDoubleValue(this.txt_selfamtlptsurchargeduecgt.Text.Trim());

            this.objPTaxSelfAssessmentCGT.selfamttaxpaiddirectcgt = SetDoubleValue(this.txt_selfamttaxpaiddirectcgt.Text.Trim());
            this.objPTaxSelfAssessmentCGT.selfbalancetaxpayablecgt = SetDoubleValue(this.txt_selfbalancetaxpayablecgt.Text.Trim());
            this.objPTaxSelfAssessmentCGT.selfbalancetaxoverpaidcgt = SetDoubleValue(this.txt_selfbalancetaxoverpaidcgt.Text.Trim());
          
            this.objPTaxSelfAssessmentCGT.declareselfassessmentcgt = this.chk_declareselfassessmentcgt.Checked == true ? "yes" : "no";
        }
        /// <summary>
        /// Turns box text into a number. Thousands separators are stripped first, e.g. "12,346"
        /// becomes 12346. Null, empty or unparsable text raises an exception inside, which is
        /// swallowed, so the result is 0 rather than an error.
        /// </summary>
        static double SetDoubleValue(object Val)
        {
            double retVal = 0;
            try
            {
                retVal = Convert.ToDouble(Convert.ToString(Val).Replace(",", ""));
            }
            catch (Exception)
            {
            }
            return retVal;
        } 
        /// <summary>
        /// Writes to the database only when something changed since the last load or save. The
        /// client and year IDs are taken from BriteRel at save time, not from the fetched
        /// record.
        /// </summary>
        public void SaveData()
        {
            if (boolChange == true)
            {
                // The boxes are copied into the record only at save time; before this the record
                // still holds the values loaded by GetData.
                this.SetData();
                this.objPTaxSelfAssessmentCGT.ClientID = BriteRel.ClientID;
                this.objPTaxSelfAssessmentCGT.PTaxYearID = BriteRel.PTaxYearID;
                this.objSelfAssessmentCGTDBL.SaveSelfAssessmentCGTRecords(objPTaxSelfAssessmentCGT, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Cleared after the write, so calling SaveData again does nothing until the user
                // edits something.
                boolChange = false;
            }
        }

     

        /// <summary>
        /// All eight amount boxes share one handler, whose only job is to set boolChange.
        /// </summary>
        void TextChangedEvenattached()
        {
            this.txt_selfamtchargeablegainscgt.TextChanged +=new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selftaxchargecgt.TextChanged +=new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selftaxpayablecgt.TextChanged += new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);

            this.txt_selfamtsurchargeduecgt.TextChanged +=new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);

            this.txt_selfamtlptsurchargeduecgt.TextChanged += new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);
            
            this.txt_selfamttaxpaiddirectcgt.TextChanged +=new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfbalancetaxpayablecgt.TextChanged += new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfbalancetaxoverpaidcgt.TextChanged += new EventHandler(txt_selfamtchargeablegainscgt_TextChanged);
        }

        
        /// <summary>
        /// BriteRel.Validate is reset to false on entry and set to true when the tick-box
        /// rule or the both-balances rule fails. The caller reads it to decide whether to continue.
        /// </summary>
        public void ValidateCGI()
        {
            // Reset first so that an earlier failed validation does not carry over into this run.
            BriteRel.Validate = false;
            // Any positive amount in any of the eight boxes requires the declaration tick.
            // Example: only the overpaid balance holds 150 and the box is unticked, so the check
            // fails. Zero, empty and unparsable boxes all count as 0 and do not trigger it.
            if (SetDoubleValue(this.txt_selfamtchargeablegainscgt.Text) > 0 || SetDoubleValue(this.txt_selftaxchargecgt.Text) > 0 || SetDoubleValue(this.txt_selftaxpayablecgt.Text) > 0 || SetDoubleValue(this.txt_selfamtsurchargeduecgt.Text) > 0 || SetDoubleValue(this.txt_selfamtlptsurchargeduecgt.Text) > 0 || SetDoubleValue(this.txt_selfamttaxpaiddirectcgt.Text) > 0 || SetDoubleValue(this.txt_selfbalancetaxpayablecgt.Text) > 0 || SetDoubleValue(this.txt_selfbalancetaxoverpaidcgt.Text) > 0)
            {
                if (this.chk_declareselfassessmentcgt.Checked == false)
                {
                    BriteRel.Validate = true;//the valitaion couldnt success
                    RelateMessage.MsgInformation("You need to check the below Tick box \"Self Assessment to Capital Gains Tax for the year " + BriteRel.TaxYear.ToString() + "\"");
                    // Makes the body panel visible and moves it to a fixed top position, so the
                    // message points at fields the user can see.
                    pnl_Body.Visible = true;
                    pnl_Body.Top = 25;
                    this.chk_declareselfassessmentcgt.Focus();
                    return;
                }
            }

            // Counts the capital gains rows stored for the same client and tax-year ID.
            string strQry = "select Count(*) as Cnt from PTaxCapitalGains where clientid = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString();
            // A ticked declaration with no capital gains rows only shows a message and returns.
            // BriteRel.Validate stays false here, so the caller is not stopped by this case.
            if (RelateFunctions.GetRecordCount(strQry) <= 0 && this.chk_declareselfassessmentcgt.Checked == true)
            {
                RelateMessage.MsgInformation("You have completed the CGT Self Assessment panel, however, in order to submit this information,\nplease complete the appropriate sections on the Capital Gains panel");
                pnl_Body.Visible = true;
                pnl_Body.Top = 25;
                return;
            }

            // Checked only when the declaration is ticked: both balance boxes may not be positive
            // at once. For example, payable 200 and overpaid 50 fails, while payable 200 with
            // overpaid 0 passes.
            if (this.chk_declareselfassessmentcgt.Checked == true && SetDoubleValue(this.txt_selfbalancetaxpayablecgt.Text) > 0 && SetDoubleValue(this.txt_selfbalancetaxoverpaidcgt.Text) > 0)
            {
                BriteRel.Validate = true;//the valitaion couldnt success
                RelateMessage.MsgInformation("You cannot enter Amount in both 'Balance of Tax Payable for this period' and 'Balance of Tax (Overpaid) for this period' ");
                pnl_Body.Visible = true;
                pnl_Body.Top = 25;
                // Focus moves to the tax-paid-directly box, not to either balance box.
                this.txt_selfamttaxpaiddirectcgt.Focus();
                return;
            }
        }

        /// <summary>
        /// Shared by all eight amount boxes; see TextChangedEvenattached.
        /// </summary>
        private void txt_selfamtchargeablegainscgt_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Wired in the designer, so it also fires when GetData sets the tick box during
        /// construction.
        /// </summary>
        private void chk_declareselfassessmentcgt_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Skin names with no matching case leave the panel's look unchanged. The names must match
        /// BriteRel.ThemeSkinName exactly.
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

            }
        }

        /// <summary>
        /// Marks the spin as handled so the editor does not step the value up or down; amounts
        /// change only by typing.
        /// </summary>
        private void txt_selfamtchargeablegainscgt_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Turns the two panels that hold the eight amount boxes, plus the tick box, on or off
        /// together; labels outside them stay as they are.
        /// </summary>
        private void DisableEnableFields(bool boolStatus)
        {
            panel8.Enabled =  boolStatus;
            panel10.Enabled = boolStatus;
            chk_declareselfassessmentcgt.Enabled = boolStatus;
        }

        /// <summary>
        /// Drops the minus key on every amount box so a negative sign cannot be typed; this matters
        /// because SetDoubleValue would otherwise accept a negative number.
        /// </summary>
        private void txt_selfamtchargeablegainscgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }

        }

        private void panelControl13_VisibleChanged(object sender, EventArgs e)
        {

            // Used by both gradient header panels, so the sender is cast to PanelControl and the
            // current skin is applied to whichever panel fired.
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
           

        }

    }
}
