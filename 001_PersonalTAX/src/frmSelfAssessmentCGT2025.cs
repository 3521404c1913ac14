/*
 * A WinForms editor for the capital gains tax self-assessment figures of the client and year held
 * in BriteRel. Each constructor loads the stored record into the text edits through GetData,
 * clears the dirty flag, and only then hooks TextChanged, so loading alone never counts as an
 * edit. Six of the input edits recompute the two balance fields whenever they change. SaveData
 * writes the edits back through SetData and the data layer, but only when boolChange is set.
 * ValidateCGI runs the submission checks and reports a blocking problem through BriteRel.Validate.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfAssessmentCGT2025 : frm_Master
    {
        /// <summary>
        /// Holds the record being edited. GetData replaces it with the fetched record, SetData
        /// copies the edits into it, and SaveData sends it back with the current client and year
        /// IDs.
        /// </summary>
        public PT_BusinessLayer.clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT;
        frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Dirty flag. The shared TextChanged handler and the checkbox handler set it, the
        /// constructors clear it after loading, and SaveData clears it after a write. While it is
        /// false, SaveData does nothing.
        /// </summary>
        public bool boolChange;
        /// <summary>
        /// The data-layer object that both fetches and saves the record for this form.
        /// </summary>
        PT_WinDataLayer.PTaxSelfAssessmentCGTDBL objSelfAssessmentCGTDBL = new PT_WinDataLayer.PTaxSelfAssessmentCGTDBL();

        /// <summary>
        /// Used when there is no frmPTaxDetails to pass in; otherwise it matches the other
        /// constructor step for step.
        /// </summary>
        public frmSelfAssessmentCGT2025()
        {
            InitializeComponent();
            this.panelControl13.Visible = true;
            this.panelControl1.Visible = true;

            objPTaxSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            objPTaxSelfAssessmentCGT.InitDatabaseField();

            // GetData sets Checked on the declaration box, and that box's CheckedChanged handler
            // is already wired by the designer, so loading marks the form dirty. The reset on the
            // next line undoes this.
            GetData();
            boolChange = false;

            // This must come after GetData and the reset; if it came before, loading the figures
            // would fire TextChanged and set boolChange.
            TextChangedEvenattached();

            // A submitted, assessed or checked-out return opens read-only: both amount panels and
            // the declaration box are disabled.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                DisableEnableFields(false);
            else
                DisableEnableFields(true);

            // Years before 2014 keep the designer captions, which name 2025. Years from 2019 on
            // take the year from BriteRel.TaxYear.
            if (BriteRel.TaxYear == 2014)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2014";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2014";
            }
            else if (BriteRel.TaxYear == 2015)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2015";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2015";
            }
            else if (BriteRel.TaxYear == 2016)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2016";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2016";
            }
            else if (BriteRel.TaxYear == 2017)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2017";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2017";
            }
            else if (BriteRel.TaxYear == 2018)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2018";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2018";
            }
            else if (BriteRel.TaxYear >= 2019)
            {
                label2.Text = "Self Assessment - Capital Gains Tax " + BriteRel.TaxYear.ToString();
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year " + BriteRel.TaxYear.ToString();
            }
        }

        /// <summary>
        /// Same sequence as the parameterless constructor, and it also keeps the frmPTaxDetails
        /// passed in.
        /// </summary>
        public frmSelfAssessmentCGT2025(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            this.panelControl13.Visible = true;
            this.panelControl1.Visible = true;

            this.objPTaxDetails = objPTaxDetails;
            objPTaxSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            objPTaxSelfAssessmentCGT.InitDatabaseField();

            GetData();
            boolChange = false;

            TextChangedEvenattached();

            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                DisableEnableFields(false);
            else
                DisableEnableFields(true);

            if (BriteRel.TaxYear == 2014)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2014";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2014";
            }
            else if (BriteRel.TaxYear == 2015)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2015";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2015";
            }
            else if (BriteRel.TaxYear == 2016)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2016";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2016";
            }
            else if (BriteRel.TaxYear == 2017)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2017";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2017";
            }
            else if (BriteRel.TaxYear == 2018)
            {
                label2.Text = "Self Assessment - Capital Gains Tax 2018";
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year 2018";
            }
            else if (BriteRel.TaxYear >= 2019)
            {
                label2.Text = "Self Assessment - Capital Gains Tax " + BriteRel.TaxYear.ToString();
                label52.Text = "I declare the above to be my Self Assessment to Capital Gains Tax for the year " + BriteRel.TaxYear.ToString();
            }
        }

        #region User Defined Functions

        /// <summary>
        /// Setting Text on the deferral, payable, surcharge and paid edits raises their
        /// EditValueChanged handlers, and each of those recalculates the balances. The two balance
        /// fields are assigned last, so the stored balances overwrite whatever those intermediate
        /// recalculations wrote.
        /// </summary>
        public void GetData()
        {
            objPTaxSelfAssessmentCGT.InitDatabaseField();
            objPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The format rounds to whole units and groups thousands; 1234567.6 shows as
            // "1,234,568". The trailing 0 in the pattern makes zero show as "0" rather than empty.
            txt_selfamtchargeablegainscgt.Text = objPTaxSelfAssessmentCGT.selfamtchargeablegainscgt.ToString("#,###,###,##0").ToString();
            txt_selftaxchargecgt.Text = objPTaxSelfAssessmentCGT.selftaxchargecgt.ToString("#,###,###,##0").ToString();
            txt_selfdefertaxcgt.Text = objPTaxSelfAssessmentCGT.selfdefertaxcgt.ToString("#,###,###,##0").ToString();
            txt_selfdefertaxnowpayablecgt.Text = objPTaxSelfAssessmentCGT.selfdefertaxnowpayablecgt.ToString("#,###,###,##0").ToString();
            txt_selftaxpayablecgt.Text = objPTaxSelfAssessmentCGT.selftaxpayablecgt.ToString("#,###,###,##0").ToString();
            txt_selfamtsurchargeduecgt.Text = objPTaxSelfAssessmentCGT.selfamtsurchargeduecgt.ToString("#,###,###,##0").ToString();
            txt_selfamtlptsurchargeduecgt.Text = objPTaxSelfAssessmentCGT.selfamtlptsurchargeduecgt.ToString("#,###,###,##0").ToString();
            txt_selfamttaxpaiddirectcgt.Text = objPTaxSelfAssessmentCGT.selfamttaxpaiddirectcgt.ToString("#,###,###,##0").ToString();
            txt_selfbalancetaxpayablecgt.Text = objPTaxSelfAssessmentCGT.selfbalancetaxpayablecgt.ToString("#,###,###,##0").ToString();
            txt_selfbalancetaxoverpaidcgt.Text = objPTaxSelfAssessmentCGT.selfbalancetaxoverpaidcgt.ToString("#,###,###,##0").ToString();
            // The stored flag is upper-cased before comparing, so "yes", "Yes" and "YES" all tick
            // the box. SetData writes lowercase "yes" or "no", which this comparison reads back
            // correctly.
            chk_declareselfassessmentcgt.Checked = (objPTaxSelfAssessmentCGT.declareselfassessmentcgt.ToUpper() == "YES") ? true : false;
        }

        /// <summary>
        /// Copies the ten amounts and the declaration back into the record. Each amount goes
        /// through SetDoubleValue, so blank or unparsable text is stored as 0.
        /// </summary>
        public void SetData()
        {
            objPTaxSelfAssessmentCGT.selfamtchargeablegainscgt = SetDoubleValue(txt_selfamtchargeablegainscgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selftaxchargecgt = SetDoubleValue(txt_selftaxchargecgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selfdefertaxcgt = SetDoubleValue(txt_selfdefertaxcgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selfdefertaxnowpayablecgt = SetDoubleValue(txt_selfdefertaxnowpayablecgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selftaxpayablecgt = SetDoubleValue(txt_selftaxpayablecgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selfamtsurchargeduecgt = SetDoubleValue(txt_selfamtsurchargeduecgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selfamtlptsurchargeduecgt = SetDoubleValue(txt_selfamtlptsurchargeduecgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selfamttaxpaiddirectcgt = SetDoubleValue(txt_selfamttaxpaiddirectcgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selfbalancetaxpayablecgt = SetDoubleValue(txt_selfbalancetaxpayablecgt.Text.Trim());
            objPTaxSelfAssessmentCGT.selfbalancetaxoverpaidcgt = SetDoubleValue(txt_selfbalancetaxoverpaidcgt.Text.Trim());
            objPTaxSelfAssessmentCGT.declareselfassessmentcgt = (chk_declareselfassessmentcgt.Checked) ? "yes" : "no";
        }

        /// <summary>
        /// Removes grouping commas before conversion, so "1,250" becomes 1250. Any value that fails
        /// conversion yields 0 instead of an exception; an empty string is one example.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double val = 0;
            try { val = Convert.ToDouble(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return val;
        }

        /// <summary>
        /// Call this only after a load. It reuses the record object from GetData and sets its
        /// client and year IDs from BriteRel before saving.
        /// </summary>
        public void SaveData()
        {
            if (boolChange)
            {
                SetData();
                objPTaxSelfAssessmentCGT.ClientID = BriteRel.ClientID;
                objPTaxSelfAssessmentCGT.PTaxYearID = BriteRel.PTaxYearID;
                objSelfAssessmentCGTDBL.SaveSelfAssessmentCGTRecords(objPTaxSelfAssessmentCGT, BriteRel.ConnectionString, BriteRel.TaxYear);
                boolChange = false;
            }
        }

        /// <summary>
        /// Wires all ten amount edits to one handler that only marks the form dirty. The
        /// declaration box is handled separately through its designer-wired CheckedChanged.
        /// </summary>
        void TextChangedEvenattached()
        {
            this.txt_selfamtchargeablegainscgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selftaxchargecgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfdefertaxcgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfdefertaxnowpayablecgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selftaxpayablecgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfamtsurchargeduecgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfamtlptsurchargeduecgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfamttaxpaiddirectcgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfbalancetaxpayablecgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
            this.txt_selfbalancetaxoverpaidcgt.TextChanged +=
                new System.EventHandler(this.txt_selfamtchargeablegainscgt_TextChanged);
        }

        /// <summary>
        /// Sets BriteRel.Validate to true only when it blocks on a missing declaration or on
        /// both balances being filled. The message about the missing Capital Gains panel records
        /// leaves Validate false, so it only warns.
        /// </summary>
        public void ValidateCGI()
        {
            // Reset first so that a pass which finds no blocking problem leaves Validate false.
            BriteRel.Validate = false;

            // In C#, && binds tighter than ||, so the last two terms form a single condition: both
            // balances above zero. A balance payable alone, or an overpayment alone, does not
            // trigger the declaration check here. Any of the first eight amounts above zero does.
            if ((SetDoubleValue(txt_selfamtchargeablegainscgt.Text) > 0) ||
                (SetDoubleValue(txt_selftaxchargecgt.Text) > 0) ||
                (SetDoubleValue(txt_selfdefertaxcgt.Text) > 0) ||
                (SetDoubleValue(txt_selfdefertaxnowpayablecgt.Text) > 0) ||
                (SetDoubleValue(txt_selftaxpayablecgt.Text) > 0) ||
                (SetDoubleValue(txt_selfamtsurchargeduecgt.Text) > 0) ||
                (SetDoubleValue(txt_selfamtlptsurchargeduecgt.Text) > 0) ||
                (SetDoubleValue(txt_selfamttaxpaiddirectcgt.Text) > 0) ||
                (SetDoubleValue(txt_selfbalancetaxpayablecgt.Text) > 0) &&
                (SetDoubleValue(txt_selfbalancetaxoverpaidcgt.Text) > 0)
                )
            {
                // Blocking case: figures are present but the declaration is unticked. The panel is
                // brought into view and focus moves to the checkbox before returning.
                if (!chk_declareselfassessmentcgt.Checked)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You need to check the below Tick box \"Self Assessment to Capital Gains Tax for the year " + BriteRel.TaxYear.ToString() + "\"");
                    pnl_Body.Visible = true;
                    pnl_Body.Top = 25;
                    chk_declareselfassessmentcgt.Focus();
                    return;
                }
            }

            // Only checked when the declaration is ticked, by counting PTaxCapitalGains rows for
            // this client and year. The message is shown and the method returns, but Validate
            // stays false. The later both-balances check is skipped in this case.
            if (RelateFunctions.GetRecordCount("select Count(*) as Cnt from PTaxCapitalGains where clientid = " + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString()) <= 0 && chk_declareselfassessmentcgt.Checked == true)
            {
                RelateMessage.MsgInformation("You have completed the CGT Self Assessment panel, however, in order to submit this information,\nplease complete the appropriate sections on the Capital Gains panel");
                pnl_Body.Visible = true;
                pnl_Body.Top = 25;
                return;
            }

            // Second blocking case: the declaration is ticked and both balance fields hold amounts
            // above zero. Focus goes to the tax-paid-directly edit.
            if (chk_declareselfassessmentcgt.Checked && (SetDoubleValue(txt_selfbalancetaxpayablecgt.Text) > 0) && (SetDoubleValue(txt_selfbalancetaxoverpaidcgt.Text) > 0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("You cannot enter Amount in both 'Balance of Tax Payable for this period' and 'Balance of Tax (Overpaid) for this period' ");
                pnl_Body.Visible = true;
                pnl_Body.Top = 25;
                txt_selfamttaxpaiddirectcgt.Focus();
                return;
            }
        }

        /// <summary>
        /// Shared by all ten amount edits, so any text change on any of them, including changes the
        /// balance recalculation writes, marks the form dirty.
        /// </summary>
        private void txt_selfamtchargeablegainscgt_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_declareselfassessmentcgt_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }


        /// <summary>
        /// Maps the current skin name to the matching RelateFunctions restyling call for a header
        /// panel. A name not listed leaves the panel's designer gradient unchanged.
        /// </summary>
        void CheckTheme(DevExpress.XtraEditors.PanelControl pnl)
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
        /// Disables the two panels holding all ten amount edits, plus the declaration box. The
        /// labels sit outside these panels and stay enabled.
        /// </summary>
        void DisableEnableFields(bool boolStatus)
        {
            panel8.Enabled = boolStatus;
            panel10.Enabled = boolStatus;
            chk_declareselfassessmentcgt.Enabled = boolStatus;
        }
        #endregion

        /// <summary>
        /// Marks every spin as handled, so the mouse wheel or arrow keys cannot step an amount up
        /// or down.
        /// </summary>
        private void txt_selfamtchargeablegainscgt_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Swallows the minus key so amounts cannot be typed as negative.
        /// </summary>
        private void txt_selfamtchargeablegainscgt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        /// <summary>
        /// Both gradient header panels share this handler, so the sender is cast to whichever panel
        /// changed visibility and that panel is re-themed.
        /// </summary>
        private void panelControl13_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme((PanelControl)sender);
        }


        /// <summary>
        /// Computes net = tax payable − deferred + deferred now due + surcharge + LPT surcharge,
        /// subtracts tax paid, and fills exactly one of the two balance fields. Example: payable
        /// 10,000, deferred 2,000, now due 500, surcharge 1,000, LPT 0, paid 4,000 gives net 9,500
        /// and a balance payable of 5,500 with overpaid "0".
        /// </summary>
        private void CalculateDeferredTaxNowPayable()
        {
            double TotDeffTax = 0, TaxPayable = 0, SurchargeDue = 0, LptSurchargeDue = 0, TaxPaid = 0, TaxCharge = 0;
            try
            {
                // Either deferral amount being non-negative lets the calculation run. Because the
                // minus key is blocked and parse failures become 0, this holds for typed input.
                if (SetDoubleValue(txt_selfdefertaxcgt.Text) >= 0
                    || SetDoubleValue(txt_selfdefertaxnowpayablecgt.Text) >= 0)
                {
                    TaxPayable = SetDoubleValue(txt_selftaxpayablecgt.Text);
                    SurchargeDue = SetDoubleValue(txt_selfamtsurchargeduecgt.Text);
                    LptSurchargeDue = SetDoubleValue(txt_selfamtlptsurchargeduecgt.Text);
                    TaxPaid = SetDoubleValue(txt_selfamttaxpaiddirectcgt.Text);
                    TaxCharge = SetDoubleValue(txt_selftaxchargecgt.Text);

                    // A negative net is made positive with Math.Abs before tax paid is subtracted.
                    // Net −300 with paid 100 therefore gives 200, which is written as a balance
                    // payable.
                    if ((TaxPayable - SetDoubleValue(txt_selfdefertaxcgt.Text) + SetDoubleValue(txt_selfdefertaxnowpayablecgt.Text) + (SurchargeDue + LptSurchargeDue)) >= 0)
                        TotDeffTax = (TaxPayable - SetDoubleValue(txt_selfdefertaxcgt.Text) + SetDoubleValue(txt_selfdefertaxnowpayablecgt.Text) + (SurchargeDue + LptSurchargeDue)) - TaxPaid;
                    else
                        TotDeffTax = Math.Abs(TaxPayable - SetDoubleValue(txt_selfdefertaxcgt.Text) + SetDoubleValue(txt_selfdefertaxnowpayablecgt.Text) + (SurchargeDue + LptSurchargeDue)) - TaxPaid;

                    // The "#,###,###,###" pattern has no trailing 0, so a balance of exactly zero
                    // is written as empty text. SetDoubleValue later reads that back as 0.
                    if (TotDeffTax >= 0)
                    {
                        txt_selfbalancetaxpayablecgt.Text = TotDeffTax.ToString("#,###,###,###");
                        txt_selfbalancetaxoverpaidcgt.Text = "0";
                    }
                    else
                    {
                        // The overpayment is recomputed without subtracting the deferred amount.
                        // With the figures above but paid 12,000, the first result is −2,500, and
                        // this line gives 12,000 − (10,000 + 500 + 1,000) = 500 overpaid, with
                        // payable "0".
                        TotDeffTax = TaxPaid - (TaxPayable + SetDoubleValue(txt_selfdefertaxnowpayablecgt.Text) + (SurchargeDue + LptSurchargeDue));
                        if (TotDeffTax >= 0)
                        {
                            txt_selfbalancetaxoverpaidcgt.Text = Math.Abs(TotDeffTax).ToString("#,###,###,###");
                            txt_selfbalancetaxpayablecgt.Text = "0";
                        }
                        else
                        {
                            // Paid falls short of this total, yet the first result was negative.
                            // In that case both balances are cleared to zero.
                            txt_selfbalancetaxoverpaidcgt.Text = "0";
                            txt_selfbalancetaxpayablecgt.Text = "0";
                        }
                    }
                }
            }
            catch
            {
                // Any exception during the calculation leaves both balances at "0" rather than
                // keeping stale figures.
                txt_selfbalancetaxpayablecgt.Text = "0";
                txt_selfbalancetaxoverpaidcgt.Text = "0";
            }
        }

        /// <summary>
        /// Six inputs recalculate the balances: the two deferral amounts, tax payable, both
        /// surcharges and tax paid. Chargeable gains and tax chargeable are not wired, and the
        /// balance edits are not wired either, so writing them here cannot re-enter the
        /// calculation.
        /// </summary>
        private void txt_selfdefertaxcgt_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDeferredTaxNowPayable();
        }

        private void txt_selfdefertaxnowpayablecgt_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDeferredTaxNowPayable();
        }

        private void txt_selftaxpayablecgt_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDeferredTaxNowPayable();
        }

        private void txt_selfamtsurchargeduecgt_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDeferredTaxNowPayable();
        }

        private void txt_selfamtlptsurchargeduecgt_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDeferredTaxNowPayable();
        }

        private void txt_selfamttaxpaiddirectcgt_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDeferredTaxNowPayable();
        }
    }
}
