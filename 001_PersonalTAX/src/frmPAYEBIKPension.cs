/*
 * Loads one client's PAYE, benefit-in-kind and pension record for the current tax year, shows each
 * figure in a self column and a spouse column, and writes the figures back. The Figures table
 * drives everything: BuildLayout makes one editor per property name, and GetData, SetData and
 * CallCheckStatus use reflection over clsPTaxPayeBikPensions to move values between the record and
 * those editors. The form has two views, a link panel and a figures panel, and count records which
 * one is showing; NextInvoke and BackInvoke switch between them. The validation methods share
 * ValidateAll and BriteRel.Validate as their result, so a caller runs a check and then reads those
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// PAYE, benefit-in-kind and pension section of the return (2007), and the base of the one-page
    /// year forms frmPAYEBIKPension2008 to 2015 and of the second PAYE pages frmPAYEBIKPension2016,
    /// 2017 and 2021 to 2024 (frmPAYEBIKPensionYears.cs). The section is loaded through
    /// PTaxPayeBikPensionsDBL for BriteRel's client, year id and tax year; one editor per figure
    /// that SavePayeBikPensionsRecords writes is shown, self and spouse side by side, and SaveData
    /// writes them back.
    /// </summary>
    public partial class frmPAYEBIKPension : frm_Master
    {
        /// <summary>
        /// Which view is showing: 0 for the link panel (set by PanelVisibleFalse) and 1 for the
        /// figures panel (set by ShowFigures); NextInvoke and BackInvoke compare their intUtag
        /// against these values.
        /// </summary>
        public int count;
        /// <summary>
        /// True while the link panel is showing; ShowFigures clears it, and the constructor and
        /// BackInvoke set it.
        /// </summary>
        public bool boolHome;
        /// <summary>
        /// Set by any editor's change event, and cleared after loading and after each save, so it
        /// is true only when edits have not yet been saved.
        /// </summary>
        public bool boolChange;
        /// <summary>Set by each Validate method when its check fails (BriteRel.Validate is set too).</summary>
        public bool ValidateAll;

        public Panel pnl_Body;
        public Panel pnl_Link;
        Panel pnl_Figures;
        LinkLabel lnk_Figures;
        protected TableLayoutPanel tbl_Figures;

        /// <summary>
        /// Owning details form, or null when the parameterless constructor is used; ShowFigures and
        /// BackInvoke check for null before calling its button methods.
        /// </summary>
        frmPTaxDetails objPTaxDetails;
        clsPTaxPayeBikPensions objPayeBikPensions;
        /// <summary>
        /// Data-layer object used both to fetch the record in GetData and to save it in SaveData.
        /// </summary>
        PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PTaxPayeBikPensionsDBL();
        /// <summary>Editor of each figure, by property name of clsPTaxPayeBikPensions.</summary>
        protected Dictionary<string, Control> dicEditors = new Dictionary<string, Control>();

        /// <summary>
        /// Caption, self property and spouse property of every figure that
        /// PTaxPayeBikPensionsDBL.SavePayeBikPensionsRecords writes.
        /// </summary>
        static readonly string[,] Figures =
        {
            { "Salary / wages subject to PAYE", "salarypayeself", "salarypayespouse" },
            { "Foreign employment income subject to PAYE", "foreignpayeself", "foreignpayespouse" },
            { "Foreign employment income not subject to PAYE", "foreignnotpayeself", "foreignnotpayespouse" },
            { "Employment income not subject to PAYE", "nonpayeincomeself", "nonpayeincomespouse" },
            { "Income from public office", "publicofficeself", "publicofficespouse" },
            { "Public office income subject to PRSI", "publicofficeprsiself", "publicofficeprsispouse" },
            { "Nature of employment", "natureofemploymentself", "natureofemploymentspouse" },
            { "Director's salary", "dirsalaryself", "dirsalaryspouse" },
            { "Total director's income", "totaldirself", "totaldirspouse" },
            { "Total employment income", "totalempself", "totalempspouse" },
            { "Income in lieu", "incomeinlieuself", "incomeinlieuspouse" },
            { "Relevant emoluments", "relevantemolumentself", "relevantemolumentspouse" },
            { "Tax relief at source claimed", "tsrclaimedself", "tsrclaimedspouse" },
            { "Expenses", "expensesself", "expensesspouse" },
            { "Contributions (from Charges and Deductions)", "contributionsself", "contributionsspouse" },
            { "Allowances", "allowancesself", "allowancesspouse" },
            { "Total allowable deductions", "totalself", "totalspouse" },
            { "Flat rate expenses", "flatexpensesself", "flatexpensesspouse" },
            { "E-working expenses", "eworkingexpensesself", "eworkingexpensesspouse" },
            { "E-working: utility costs allowable", "utilityallowableself", "utilityallowablespouse" },
            { "E-working: broadband costs allowable", "broadbandallowableself", "broadbandallowablespouse" },
            { "E-working: days worked remotely", "daysworkedremoteself", "daysworkedremotespouse" },
            { "Claimed through real time", "realtimeclaimedself", "realtimeclaimedspouse" },
            { "Retirement savings amount", "retirementsavingsamtself", "retirementsavingsamtspouse" },
            { "Benefit in kind on shares", "amtsharesbikself", "amtsharesbikspouse" },
            { "Other benefit in kind", "otheramtself", "otheramtspouse" },
            { "Type of other benefit in kind", "otherbiktype", "otherbiktypespouse" },
            { "Benefits", "benefitsself", "benefitsspouse" },
            { "Social welfare income", "welfareincomeself", "welfareincomespouse" },
            { "Carer's allowance", "amtcarersallowanceself", "amtcarersallowancespouse" },
            { "Jobseeker's benefit", "jobseekerself", "jobseekerspouse" },
            { "Widow's pension", "widowspensionself", "widowspensionspouse" },
            { "Farm retirement pension", "farmretirementpensionself", "farmretirementpensionspouse" },
            { "Pension subject to PAYE", "payepensionself", "payepensionspouse" },
            { "Pension income not subject to PAYE", "nonpayepensionincomeself", "nonpayepensionincomespouse" },
            { "Annuity", "annuitypensionself", "annuitypensionspouse" },
            { "Pension: social welfare income", "SocialWelfarePen_welfareincomeself", "SocialWelfarePen_welfareincomespouse" },
            { "Pension: carer's allowance", "SocialWelfarePen_amtcarersallowanceself", "SocialWelfarePen_amtcarersallowancespouse" },
            { "Pension: foreign income not subject to PAYE", "EmploymentPen_foreignnotpayeself", "EmploymentPen_foreignnotpayespouse" },
            { "Pension: amount chargeable to tax", "EmploymentPen_amtchargeabletaxself", "EmploymentPen_amtchargeabletaxspouse" },
            { "Pension: nature of payment", "EmploymentPen_natureofpaymentself", "EmploymentPen_natureofpaymentspouse" },
            { "Pension: income not subject to PAYE", "EmploymentPen_nonpayepensionincomeself", "EmploymentPen_nonpayepensionincomespouse" },
            { "Pension: USC refunded", "EmploymentPen_uscrefundedself", "EmploymentPen_uscrefundedspouse" },
            { "PAYE tax deducted", "paidself", "paidspouse" },
            { "PAYE tax repaid", "repaidself", "repaidspouse" },
            { "PAYE tax underpaid", "underpaidself", "underpaidspouse" },
            { "Pension: PAYE tax repaid", "PayeTaxPen_repaidself", "PayeTaxPen_repaidspouse" },
            { "Pension: PAYE tax underpaid", "PayeTaxPen_underpaidself", "PayeTaxPen_underpaidspouse" },
            { "Income for income levy (lower rate)", "empincforinclevylowself", "empincforinclevylowspouse" },
            { "Income for income levy", "empincforinclevyself", "empincforinclevyspouse" },
            { "Income levy deducted (lower rate)", "inclevydeductedlowself", "inclevydeductedlowspouse" },
            { "Income levy deducted", "inclevydeductedself", "inclevydeductedspouse" },
            { "Income for USC", "empincforuscself", "empincforuscspouse" },
            { "USC deducted", "uscdeductedself", "uscdeductedspouse" },
            { "USC refunded", "uscrefundedself", "uscrefundedspouse" },
            { "Gross amount of payment", "grossamtpaymentself", "grossamtpaymentspouse" },
            { "Amount chargeable to tax", "amtchargeabletaxself", "amtchargeabletaxspouse" },
            { "Nature of payment", "natureofpaymentself", "natureofpaymentspouse" },
            { "Share options: amount chargeable", "chargeableself", "chargeablespouse" },
            { "Share options: rate of tax (%)", "rateoftaxself", "rateoftaxspouse" },
            { "Share options: shares disposed", "disposedself", "disposedspouse" },
            { "Share options: deferred chargeable amount", "deferredchargeableself", "deferredchargeablespouse" },
            { "Share options: income tax paid", "amtitpaymentself", "amtitpaymentspouse" },
            { "Share options: date exercised", "dateshareoptionexcercisedself", "dateshareoptionexcercisedspouse" },
            { "Share options: shares not disposed", "notdisposedself", "notdisposedspouse" },
            { "Share options: amount charged to income", "amtchargeincomeself", "amtchargeincomespouse" },
            { "Share options: tax due", "amttaxdueself", "amttaxduespouse" },
            { "Shares: date exercised", "dateexcercisedself", "dateexcercisedspouse" },
            { "Shares: date of sale", "datesaleself", "datesalespouse" },
            { "Shares: market value (period B)", "mvsharesperiodbself", "mvsharesperiodbspouse" },
            { "Shares: aggregate net gains", "aggnetgainsself", "aggnetgainsspouse" },
            { "Convertible securities: amount charged", "amtchargedself", "amtchargedspouse" },
            { "Convertible securities: amount taxed", "amttaxedself", "amttaxedspouse" },
            { "Distributions from approved retirement funds", "distappretireself", "distappretirespouse" },
            { "Distributions from approved minimum retirement funds", "distminretireself", "distminretirespouse" },
            { "Distributions from PRSAs", "distprsaretireself", "distprsaretirespouse" },
            { "Funds from AVCs", "fundsfromavcself", "fundsfromavcspouse" },
            { "Lump sum paid (inclusive)", "amountpaidinclusiveself", "amountpaidinclusivespouse" },
            { "Lump sum paid", "amountpaidself", "amountpaidspouse" },
            { "Lump sum paid (QOPP)", "amountpaidqoppself", "amountpaidqoppspouse" },
            { "Lump sum: tax-free amount", "taxfreeamountself", "taxfreeamountspouse" },
            { "Lump sum: excess", "amountexcessself", "amountexcessspouse" },
            { "Lump sum: portion under Case IV", "portioncaseivself", "portioncaseivspouse" },
            { "Lump sum: portion under Schedule E", "portionscheduleeself", "portionscheduleespouse" },
            { "Lump sum: Case IV at standard rate", "amountdcaseivstandardself", "amountdcaseivstandardspouse" },
            { "Lump sum: Case IV at higher rates", "amountdcaseivratesself", "amountdcaseivratesspouse" },
            { "Resident non-domiciled (S.825B)", "resnondom825bself", "resnondom825bspouse" },
            { "S.825C indicator", "s825cindicatorself", "s825cindicatorspouse" },
            { "S.825C indicator: yes", "s825cIndicatorSelfYes", "s825cIndicatorSpouseYes" },
            { "S.825C indicator: no", "s825cIndicatorSelfNo", "s825cIndicatorSpouseNo" },
            { "Foreign earnings deduction claimed", "fedClaimedSelf_Claimed", "fedClaimedSpouse_Claimed" },
            { "Days worked in Algeria", "algeriadaysself", "algeriadaysspouse" },
            { "Days worked in the Congo", "congodaysself", "congodaysspouse" },
            { "Days worked in Egypt", "egyptdaysself", "egyptdaysspouse" },
            { "Days worked in Ghana", "ghanadaysself", "ghanadaysspouse" },
            { "Days worked in Kenya", "kenyadaysself", "kenyadaysspouse" },
            { "Days worked in Nigeria", "nigeriadaysself", "nigeriadaysspouse" },
            { "Days worked in Senegal", "senegaldaysself", "senegaldaysspouse" },
            { "Days worked in Tanzania", "tanzaniadaysself", "tanzaniadaysspouse" },
            { "Bank bonus received", "bankbonusself", "bankbonusspouse" },
            { "R&D credit", "rdcreditself", "rdcreditspouse" },
            { "R&D credit: name of employer", "namesofemployerself", "namesofemployerspouse" },
            { "R&D credit: employer registration number", "regnumberofemployerself", "regnumberofemployerspouse" },
            { "Name of employer", "nameofemployerself", "nameofemployerspouse" },
            { "Employer tax reference", "taxrefemployerself", "taxrefemployerspouse" },
            { "Address of employer", "addressofemployerself", "addressofemployerspouse" },
        };

        /// <summary>
        /// BuildLayout must run before GetData because GetData only fills editors that are already
        /// registered in dicEditors.
        /// </summary>
        public frmPAYEBIKPension()
        {
            BuildLayout();
            GetData();
            // Setting editor text in GetData raises TextChanged, which sets boolChange, so the
            // flag is cleared here to mark the freshly loaded record as unchanged.
            boolChange = false;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the layout and data are in place before the
        /// read-only, spouse and view settings below are applied.
        /// </summary>
        public frmPAYEBIKPension(frmPTaxDetails objPTaxDetails) : this()
        {
            this.objPTaxDetails = objPTaxDetails;
            // A submitted, assessed or checked-out return is shown read-only.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                // Disabling the table disables every editor in it at once, for both self and
                // spouse.
                tbl_Figures.Enabled = false;
            }
            // When MaritalStatus returns 0 for this client and year, only the spouse column is
            // disabled; the self column stays editable.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            // The form opens on the link view. CallCheckStatus then colours the link from the data
            // just loaded.
            PanelVisibleFalse();
            CallCheckStatus();
            boolHome = true;
        }

        /// <summary>
        /// Builds the controls in code. The link panel and the figures panel share the same
        /// position, and only one of them is visible at a time.
        /// </summary>
        void BuildLayout()
        {
            pnl_Body = new Panel();
            pnl_Link = new Panel();
            pnl_Figures = new Panel();
            lnk_Figures = new LinkLabel();
            tbl_Figures = new TableLayoutPanel();

            lnk_Figures.AutoSize = true;
            lnk_Figures.Location = new Point(10, 10);
            // The caption includes BriteRel.TaxYear, so the link shows which year it belongs to.
            lnk_Figures.Text = "PAYE, benefits in kind and pensions (" + BriteRel.TaxYear + ")";
            lnk_Figures.LinkClicked += (s, e) => ShowFigures();
            pnl_Link.Controls.Add(lnk_Figures);
            pnl_Link.Location = new Point(0, 18);
            pnl_Link.Size = new Size(700, 40);

            // Three columns: the caption, then the self editor, then the spouse editor. Row 0
            // holds the headings, so the figure in row i of Figures goes into table row i + 1.
            tbl_Figures.ColumnCount = 3;
            tbl_Figures.AutoSize = true;
            tbl_Figures.Location = new Point(0, 0);
            tbl_Figures.Controls.Add(new Label { Text = "", AutoSize = true }, 0, 0);
            tbl_Figures.Controls.Add(new Label { Text = "Self", AutoSize = true }, 1, 0);
            tbl_Figures.Controls.Add(new Label { Text = "Spouse", AutoSize = true }, 2, 0);
            // Table order follows Figures order, so reordering that array reorders the screen
            // without affecting loading or saving, which go by property name.
            for (int i = 0; i < Figures.GetLength(0); i++)
            {
                tbl_Figures.Controls.Add(new Label { Text = Figures[i, 0], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i + 1);
                // Every name in Figures must be a property of clsPTaxPayeBikPensions, because
                // NewEditor reads its type by reflection, and each name must appear only once,
                // because dicEditors keeps only the last editor registered under a name.
                tbl_Figures.Controls.Add(NewEditor(Figures[i, 1]), 1, i + 1);
                tbl_Figures.Controls.Add(NewEditor(Figures[i, 2]), 2, i + 1);
            }
            pnl_Figures.AutoScroll = true;
            // Fixed at 480 pixels high with AutoScroll, so the full list of figures scrolls inside
            // the panel.
            pnl_Figures.Location = new Point(0, 18);
            pnl_Figures.Size = new Size(700, 480);
            pnl_Figures.Controls.Add(tbl_Figures);

            pnl_Body.Size = new Size(720, 520);
            pnl_Body.Controls.Add(pnl_Link);
            pnl_Body.Controls.Add(pnl_Figures);
            Controls.Add(pnl_Body);
        }

        /// <summary>
        /// Chooses an editor from the property's type: DateTime gets a date picker, double gets a
        /// right-aligned text box, and any other type gets a plain text box. The editor is
        /// registered in dicEditors under the property name. If the property does not exist,
        /// GetProperty returns null and reading PropertyType throws, which stops the form from
        /// being built.
        /// </summary>
        Control NewEditor(string strProperty)
        {
            Type t = typeof(clsPTaxPayeBikPensions).GetProperty(strProperty).PropertyType;
            Control c;
            // The date picker starts unchecked. An unchecked picker stands for no date, and
            // GetData and SetData map that state to DateTime.MinValue.
            if (t == typeof(DateTime))
            {
                DateTimePicker dt = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Width = 150 };
                dt.ValueChanged += (s, e) => boolChange = true;
                c = dt;
            }
            else
            {
                TextBox txt = new TextBox { Width = 150 };
                // Right alignment is the only difference for numeric figures; no input filtering
                // is applied, and SetDoubleValue turns text that cannot be parsed into 0.
                if (t == typeof(double))
                {
                    txt.TextAlign = HorizontalAlignment.Right;
                }
                txt.TextChanged += (s, e) => boolChange = true;
                // The contributions mirror Charges & Deductions' superannuation (RelateFunctions.Updatemaxamrelief
                // sets them when the return opens), so they are entered there and only shown here.
                txt.ReadOnly = strProperty == "contributionsself" || strProperty == "contributionsspouse";
                c = txt;
            }
            // Using the indexer means a repeated name replaces the earlier entry instead of
            // throwing.
            dicEditors[strProperty] = c;
            return c;
        }

        /// <summary>Loads the section record of the client and year into the editors.</summary>
        public void GetData()
        {
            // Fetched by client id, tax-year id and tax year; the returned object is kept and
            // updated in place by SetData before SaveData writes it.
            objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            foreach (KeyValuePair<string, Control> kv in dicEditors)
            {
                // Each value is read by property name through reflection, so a property added to
                // Figures is loaded without further code here.
                object v = typeof(clsPTaxPayeBikPensions).GetProperty(kv.Key).GetValue(objPayeBikPensions, null);
                if (kv.Value is DateTimePicker dt)
                {
                    // DateTime.MinValue means no date, so the picker is left unchecked. Any other
                    // date ticks the box and shows that date.
                    DateTime d = (DateTime)v;
                    dt.Checked = d != DateTime.MinValue;
                    if (dt.Checked) dt.Value = d;
                }
                else if (v is double dbl)
                {
                    // Zero is shown as a blank box, and other amounts use group separators with up
                    // to two decimals; for example 1234.5 is shown as "1,234.5". On save, a blank
                    // box turns back into 0 through SetDoubleValue.
                    kv.Value.Text = dbl == 0 ? "" : dbl.ToString("#,##0.##");
                }
                else
                {
                    // Any other type, such as a string, is shown through ToString, and null
                    // becomes an empty box.
                    kv.Value.Text = v == null ? "" : v.ToString();
                }
            }
        }

        /// <summary>Copies the editors into the section record.</summary>
        public void SetData()
        {
            // This is the reverse of GetData. An unchecked picker gives DateTime.MinValue and a
            // checked one gives the date part only. Numeric text goes through SetDoubleValue, and
            // every other editor stores its trimmed text, so any property that is not a DateTime
            // or a double must accept a string, or SetValue throws.
            foreach (KeyValuePair<string, Control> kv in dicEditors)
            {
                PropertyInfo p = typeof(clsPTaxPayeBikPensions).GetProperty(kv.Key);
                if (kv.Value is DateTimePicker dt)
                    p.SetValue(objPayeBikPensions, dt.Checked ? dt.Value.Date : DateTime.MinValue, null);
                else if (p.PropertyType == typeof(double))
                    p.SetValue(objPayeBikPensions, SetDoubleValue(kv.Value.Text), null);
                else
                    p.SetValue(objPayeBikPensions, kv.Value.Text.Trim(), null);
            }
        }

        /// <summary>
        /// Copies the editors into the record and stamps the current client and year ids on it
        /// before saving, so the record is written for BriteRel's client even if the fetched record
        /// had other ids.
        /// </summary>
        public void SaveData()
        {
            SetData();
            objPayeBikPensions.ClientID = BriteRel.ClientID;
            objPayeBikPensions.PTaxYearID = BriteRel.PTaxYearID;
            objPayeBikPensionsDBL.SavePayeBikPensionsRecords(objPayeBikPensions, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Cleared only after the save call returns; if the save throws, the form still counts
            // as changed.
            boolChange = false;
        }

        /// <summary>Saves the section with every spouse figure cleared (the client is no longer married).</summary>
        public void SaveDataSelf()
        {
            // Blanks the spouse column (Figures column 2) in the editors rather than in the
            // record, because SaveData copies the editors over the record through SetData before
            // writing.
            for (int i = 0; i < Figures.GetLength(0); i++)
            {
                // An unchecked picker is saved as DateTime.MinValue, and a blank text box is saved
                // as 0 or an empty string.
                if (dicEditors[Figures[i, 2]] is DateTimePicker dt) dt.Checked = false;
                else dicEditors[Figures[i, 2]].Text = "";
            }
            SaveData();
        }

        void SpouseDisabled()
        {
            // Only the spouse editors are disabled; their loaded values stay and are still saved
            // by SaveData.
            for (int i = 0; i < Figures.GetLength(0); i++)
                dicEditors[Figures[i, 2]].Enabled = false;
        }

        static double SetDoubleValue(object Val)
        {
            double Res = 0;
            try { Res = Convert.ToDouble(Val); }
            catch { }
            return Res;
        }

        /// <summary>
        /// Reads the current number in a figure's editor, so the checks work on what is on screen,
        /// not on the saved record.
        /// </summary>
        double V(string strProperty)
        {
            return SetDoubleValue(dicEditors[strProperty].Text);
        }

        /// <summary>Hides the figures panel (the home view shows the link panel); always true.</summary>
        public bool PanelVisibleFalse()
        {
            // Switches to the link view. Its return value is always true.
            pnl_Figures.Visible = false;
            pnl_Link.Visible = true;
            // Shrinks the body to the link panel plus a 15-pixel margin: 18 + 40 + 15 = 73.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 15;
            count = 0;
            return true;
        }

        void ShowFigures()
        {
            // Switches to the figures view and tells the owning details form to enable its
            // buttons. Fail also calls this, so that the field in error can take focus.
            pnl_Link.Visible = false;
            pnl_Figures.Visible = true;
            pnl_Figures.Top = 18;
            // The body grows to fit the figures panel: 18 + 480 + 15 = 513 pixels high and 700 +
            // 15 = 715 wide.
            pnl_Body.Height = pnl_Figures.Top + pnl_Figures.Height + 15;
            pnl_Body.Width = pnl_Figures.Width + 15;
            count = 1;
            boolHome = false;
            if (objPTaxDetails != null) objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>Marks the link as completed when any figure of the section has been entered.</summary>
        public void CallCheckStatus()
        {
            // A figure counts as entered when its date picker is checked, or when its text is not
            // blank and does not parse to zero. For example "0" and "0.00" count as empty, but
            // "abc" counts as entered.
            bool boolEntered = false;
            foreach (Control c in dicEditors.Values)
            {
                string str = c.Text.Trim();
                // The conditional operator binds more loosely than &&, so a date picker is judged
                // only by Checked, and the length and zero test applies only to text boxes.
                if (c is DateTimePicker dt ? dt.Checked : str.Length > 0 && !(double.TryParse(str, out double dbl) && dbl == 0))
                {
                    boolEntered = true;
                    break;
                }
            }
            // Green marks a section with at least one figure entered, and blue marks an empty one.
            // The colour is refreshed only when this is called, that is, when the form opens and
            // when BackInvoke returns to the link view.
            lnk_Figures.LinkColor = boolEntered ? Color.Green : Color.Blue;
        }

        /// <summary>
        /// Moves forward only from the link view (intUtag 0). Any other value leaves the form as it
        /// is.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (intUtag == 0)
            {
                ShowFigures();
            }
        }

        /// <summary>
        /// Any value of 1 or more returns from the figures view to the link view, recolours the
        /// link for the edits made, and tells the owning form to disable its buttons.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (intUtag >= 1)
            {
                PanelVisibleFalse();
                CallCheckStatus();
                boolHome = true;
                if (objPTaxDetails != null) objPTaxDetails.btnEnabledFalse();
            }
        }

        #region Validation
        /// <summary>
        /// Shows the message, focuses the figure and flags the failure for the caller
        /// (ValidateAll and BriteRel.Validate).
        /// </summary>
        void Fail(string strProperty, string strMsg)
        {
            // Both flags are set: ValidateAll is read by this form's chained checks, and
            // BriteRel.Validate is the shared result.
            ValidateAll = true;
            BriteRel.Validate = true;
            // Focus on a control inside a hidden panel has no effect, so the figures view is shown
            // before focusing the editor in error.
            if (!pnl_Figures.Visible) ShowFigures();
            RelateMessage.MsgInformation(strMsg);
            dicEditors[strProperty].Focus();
        }

        /// <summary>
        /// Every check begins here, so the flags show only the result of the latest check. Callers
        /// that chain checks must read ValidateAll after each one, as PAYETaxDeducted1, IncomeLevy
        /// and CheckAllValidation2010 do.
        /// </summary>
        void Start()
        {
            ValidateAll = false;
            BriteRel.Validate = false;
        }

        /// <summary>
        /// Checks the figures in the order given and stops at the first negative one, so only one
        /// message is shown.
        /// </summary>
        void NotNegative(params string[] properties)
        {
            Start();
            foreach (string p in properties)
            {
                if (V(p) < 0)
                {
                    Fail(p, "Cannot have a negative value.");
                    // Returning here keeps the flags set by Fail. Without it, later figures would
                    // still be checked, and each would raise its own message.
                    return;
                }
            }
        }

        /// <summary>
        /// A negative value is reported before the limit is tested. For example, -5 against a limit
        /// of 100 gives the negative-value message, and 120 gives strMsg.
        /// </summary>
        void NotMoreThan(string strProperty, double dblLimit, string strMsg)
        {
            Start();
            if (V(strProperty) < 0)
                Fail(strProperty, "Cannot have a negative value.");
            else if (V(strProperty) > dblLimit)
                Fail(strProperty, strMsg);
        }

        /// <summary>
        /// The field is required only when the trigger figure is above 0. A trigger that is blank,
        /// zero or not a number leaves the field optional.
        /// </summary>
        void Required(string strWhen, string strProperty, string strMsg)
        {
            Start();
            if (V(strWhen) > 0 && dicEditors[strProperty].Text.Trim().Length == 0)
                Fail(strProperty, strMsg);
        }

        /// <summary>
        /// The limit is the sum of the three PAYE incomes. For example, a salary of 30,000 plus a
        /// pension of 5,000 allows up to 35,000 of tax deducted, so 36,000 fails.
        /// </summary>
        void PAYETaxDeducted(string s)
        {
            NotMoreThan("paid" + s, V("salarypaye" + s) + V("foreignpaye" + s) + V("payepension" + s),
                "PAYE tax deducted cannot be greater than the income subject to PAYE.");
        }
        public void ValidatePAYETaxDeductedSelf() { PAYETaxDeducted("self"); }
        public void ValidatePAYETaxDeductedSpouse() { PAYETaxDeducted("spouse"); }

        /// <summary>
        /// Checks that underpaid tax is not negative, and then, only if that passed, that tax
        /// repaid does not exceed tax deducted.
        /// </summary>
        void PAYETaxDeducted1(string s)
        {
            NotNegative("underpaid" + s);
            // NotMoreThan starts by resetting the flags, so it runs only when the previous check
            // passed; otherwise it would wipe that failure.
            if (!ValidateAll)
                NotMoreThan("repaid" + s, V("paid" + s), "PAYE tax repaid cannot be greater than the PAYE tax deducted.");
        }
        public void ValidatePAYETaxDeducted1Self() { PAYETaxDeducted1("self"); }
        public void ValidatePAYETaxDeducted1Spouse() { PAYETaxDeducted1("spouse"); }

        /// <summary>
        /// Rate of tax must lie between 0 and 100. For example, 41 passes and 140 fails.
        /// </summary>
        public void ValidateRateofTaxSelf() { NotMoreThan("rateoftaxself", 100, "Rate of tax cannot be greater than 100."); }
        public void ValidateRateofTaxSpouse() { NotMoreThan("rateoftaxspouse", 100, "Rate of tax cannot be greater than 100."); }

        public void ValidateExpensesSelf() { NotNegative("expensesself"); }
        public void ValidateExpensesSpouse() { NotNegative("expensesspouse"); }

        /// <summary>
        /// Applies only when a total is entered. The total must then equal the exact sum of its
        /// three parts; for example, expenses of 1,000, contributions of 500 and allowances of 200
        /// need a total of 1,700.
        /// </summary>
        void ExpensesTotal(string s)
        {
            Start();
            if (V("total" + s) > 0 && V("total" + s) != V("expenses" + s) + V("contributions" + s) + V("allowances" + s))
                Fail("total" + s, "Total must equal the sum of the expenses, contributions and allowances.");
        }
        public void ValidateExpensesTotalSelf() { ExpensesTotal("self"); }
        public void ValidateExpensesTotalSpouse() { ExpensesTotal("spouse"); }

        /// <summary>
        /// The limit is the larger of the entered total and the sum of contributions, expenses and
        /// allowances. For example, with a total of 0 and parts of 500, 200 and 0, the limit is
        /// 700.
        /// </summary>
        public void ValidateContributionsTotalSelf() { NotMoreThan("contributionsself", Math.Max(V("totalself"), V("contributionsself") + V("expensesself") + V("allowancesself")), "Contributions cannot be greater than the total."); }
        public void ValidateContributionsTotalSpouse() { NotMoreThan("contributionsspouse", Math.Max(V("totalspouse"), V("contributionsspouse") + V("expensesspouse") + V("allowancesspouse")), "Contributions cannot be greater than the total."); }
        public void ValidateAllowancesTotalSelf() { NotMoreThan("allowancesself", Math.Max(V("totalself"), V("contributionsself") + V("expensesself") + V("allowancesself")), "Allowances cannot be greater than the total."); }
        public void ValidateAllowancesTotalSpouse() { NotMoreThan("allowancesspouse", Math.Max(V("totalspouse"), V("contributionsspouse") + V("expensesspouse") + V("allowancesspouse")), "Allowances cannot be greater than the total."); }

        /// <summary>
        /// Employment income for the deduction checks is the sum of salary subject to PAYE, both
        /// foreign incomes, non-PAYE income, public office income and director's salary. Income in
        /// lieu and pensions are not included.
        /// </summary>
        double EmploymentIncome(string s)
        {
            return V("salarypaye" + s) + V("foreignpaye" + s) + V("foreignnotpaye" + s) + V("nonpayeincome" + s) + V("publicoffice" + s) + V("dirsalary" + s);
        }
        public void ValidateAllowableDeductionsSelf() { NotMoreThan("totalself", EmploymentIncome("self"), "Allowable deductions cannot be greater than the employment income."); }
        public void ValidateAllowableDeductionsSpouse() { NotMoreThan("totalspouse", EmploymentIncome("spouse"), "Allowable deductions cannot be greater than the employment income."); }
        /// <summary>
        /// The limit is the larger of the entered total employment income and the sum from
        /// EmploymentIncome. For example, an entered total of 40,000 and a sum of 45,000 give a
        /// limit of 45,000.
        /// </summary>
        public void ValidateTotalAllowableDeductionsSelf() { NotMoreThan("totalself", Math.Max(V("totalempself"), EmploymentIncome("self")), "Total allowable deductions cannot be greater than the total employment income."); }
        public void ValidateTotalAllowableDeductionsSpouse() { NotMoreThan("totalspouse", Math.Max(V("totalempspouse"), EmploymentIncome("spouse")), "Total allowable deductions cannot be greater than the total employment income."); }
        /// <summary>
        /// Director's total may not be negative and may not exceed the director's salary; a blank
        /// salary makes the limit 0.
        /// </summary>
        public void ValidateAllowableDeductionsDirectorSelf() { NotMoreThan("totaldirself", V("dirsalaryself"), "Director's deductions cannot be greater than the director's salary."); }
        public void ValidateAllowableDeductionsDirectorSpouse() { NotMoreThan("totaldirspouse", V("dirsalaryspouse"), "Director's deductions cannot be greater than the director's salary."); }

        /// <summary>
        /// Checks only that the three retirement-fund distributions are not negative, stopping at
        /// the first that is.
        /// </summary>
        public void ValidateGrossDistributionSelf() { NotNegative("distappretireself", "distminretireself", "distprsaretireself"); }
        public void ValidateGrossDistributionSpouse() { NotNegative("distappretirespouse", "distminretirespouse", "distprsaretirespouse"); }

        /// <summary>
        /// Each income levy deducted may not exceed its own income figure. The lower-rate pair is
        /// checked first, and the main pair is checked only if the first pair passed.
        /// </summary>
        void IncomeLevy(string s)
        {
            NotMoreThan("inclevydeductedlow" + s, V("empincforinclevylow" + s), "Income levy deducted cannot be greater than the income for income levy.");
            if (!ValidateAll)
                NotMoreThan("inclevydeducted" + s, V("empincforinclevy" + s), "Income levy deducted cannot be greater than the income for income levy.");
        }
        public void ValidateIncomeLevySelf() { IncomeLevy("self"); }
        public void ValidateIncomeLevySpouse() { IncomeLevy("spouse"); }

        /// <summary>
        /// USC deducted may not be negative or exceed the income for USC; a blank income makes any
        /// positive deduction fail.
        /// </summary>
        public void ValidateUniversalSoicialSurchargeSelf() { NotMoreThan("uscdeductedself", V("empincforuscself"), "USC deducted cannot be greater than the income for USC."); }
        public void ValidateUniversalSoicialSurchargeSpouse() { NotMoreThan("uscdeductedspouse", V("empincforuscspouse"), "USC deducted cannot be greater than the income for USC."); }

        /// <summary>
        /// Checks that the foreign earnings deduction claimed is not negative, and then that each
        /// country's day count lies between 0 and 366, stopping at the first failure.
        /// </summary>
        void ForeignEarnings(string s)
        {
            // The deduction property names use "Self" and "Spouse" with capitals, unlike the rest,
            // so the suffix is rebuilt here instead of passing s through.
            NotNegative("fedClaimed" + (s == "self" ? "Self" : "Spouse") + "_Claimed");
            // The country prefixes must match the "<country>days<self|spouse>" property names in
            // Figures.
            foreach (string c in new[] { "algeria", "congo", "egypt", "ghana", "kenya", "nigeria", "senegal", "tanzania" })
            {
                // Skipped once a failure is flagged, because each NotMoreThan call would reset the
                // flags.
                if (!ValidateAll)
                    NotMoreThan(c + "days" + s, 366, "Number of days cannot be greater than 366.");
            }
        }
        public void ValidateForeignEarningsSelf() { ForeignEarnings("self"); }
        public void ValidateForeignEarningsSpouse() { ForeignEarnings("spouse"); }

        /// <summary>
        /// An R&amp;D credit above 0 requires the employer name and the registration number, each
        /// checked for self and spouse separately.
        /// </summary>
        public void ValidateRNDReliefNameSelf() { Required("rdcreditself", "namesofemployerself", "Name of employer required."); }
        public void ValidateRNDReliefNameSpouse() { Required("rdcreditspouse", "namesofemployerspouse", "Name of employer required."); }
        public void ValidateRNDReliefRegisteredSelf() { Required("rdcreditself", "regnumberofemployerself", "Employer registration number required."); }
        public void ValidateRNDReliefRegisteredSpouse() { Required("rdcreditspouse", "regnumberofemployerspouse", "Employer registration number required."); }

        /// <summary>An employer registration number is 7 digits followed by one or two letters.</summary>
        public void ValidatepaymentRegNumber()
        {
            // Checks the self number and then the spouse number. A blank number passes, and the
            // first invalid one stops the check.
            Start();
            foreach (string p in new[] { "regnumberofemployerself", "regnumberofemployerspouse" })
            {
                // Upper-casing first means lower-case letters are accepted. For example,
                // "1234567ab" becomes "1234567AB" and passes, while "123456A", which has only six
                // digits, fails.
                string str = dicEditors[p].Text.Trim().ToUpper();
                if (str.Length > 0 && !System.Text.RegularExpressions.Regex.IsMatch(str, "^[0-9]{7}[A-Z]{1,2}$"))
                {
                    Fail(p, "Invalid registration number.");
                    return;
                }
            }
        }

        /// <summary>
        /// A blank answer passes; any other text must be exactly "Yes" or "No", so "yes" or "Y"
        /// fails.
        /// </summary>
        void Nondomiciled(string s)
        {
            Start();
            string str = dicEditors["resnondom825b" + s].Text.Trim();
            if (str.Length > 0 && str != "Yes" && str != "No")
                Fail("resnondom825b" + s, "Enter Yes or No.");
        }
        public void ValidateNondomiciledSelf() { Nondomiciled("self"); }
        public void ValidateNondomiciledSpouse() { Nondomiciled("spouse"); }

        /// <summary>
        /// A gross payment above 0 requires the nature of the payment to be filled in.
        /// </summary>
        public void ValidateNatureOfPaymentsSelf() { Required("grossamtpaymentself", "natureofpaymentself", "Nature of payment required."); }
        public void ValidateNatureOfPaymentsSpouse() { Required("grossamtpaymentspouse", "natureofpaymentspouse", "Nature of payment required."); }

        /// <summary>The excess lump sum is the lump sum paid less the tax-free amount.</summary>
        void SubstractOfBCLumpSum(string s)
        {
            // Applies only when an excess above 0 is entered. It compares against amountpaid
            // alone, not the inclusive or QOPP lump sums. For example, 250,000 paid with 200,000
            // tax-free needs an excess of exactly 50,000. A tax-free amount above the amount paid
            // gives a required excess of 0, so any positive excess fails.
            Start();
            if (V("amountexcess" + s) > 0 && V("amountexcess" + s) != Math.Max(V("amountpaid" + s) - V("taxfreeamount" + s), 0))
                Fail("amountexcess" + s, "The excess must equal the lump sum paid less the tax-free amount.");
        }
        public void ValidateSelfSubstractOfBCLumpSum() { SubstractOfBCLumpSum("self"); }
        public void ValidateSpouseSubstractOfBCLumpSum() { SubstractOfBCLumpSum("spouse"); }

        /// <summary>The excess lump sum is split between Schedule E and Case IV (standard and higher rates).</summary>
        void SumOfEFGLumpSum(string s)
        {
            // Applies only when the parts add up to more than 0. For example, an excess of 50,000
            // could be split into 10,000 under Schedule E, 25,000 at the standard rate and 15,000
            // at higher rates. The comparison is exact, and a failure focuses the Schedule E
            // field.
            Start();
            double dblParts = V("portionschedulee" + s) + V("amountdcaseivstandard" + s) + V("amountdcaseivrates" + s);
            if (dblParts > 0 && dblParts != V("amountexcess" + s))
                Fail("portionschedulee" + s, "The Schedule E and Case IV portions must add up to the excess lump sum.");
        }
        public void ValidateSelfSumOfEFGLumpSum() { SumOfEFGLumpSum("self"); }
        public void ValidateSpouseSumOfEFGLumpSum() { SumOfEFGLumpSum("spouse"); }

        /// <summary>
        /// The tax-free amount may not exceed the sum of all three lump sums paid: inclusive,
        /// ordinary and QOPP. The self column is checked first, and the spouse column only if self
        /// passed.
        /// </summary>
        public void ValidateTaxFreeAmtExceedLumpSums()
        {
            NotMoreThan("taxfreeamountself", V("amountpaidself") + V("amountpaidinclusiveself") + V("amountpaidqoppself"), "The tax-free amount cannot be greater than the lump sums paid.");
            if (!ValidateAll)
                NotMoreThan("taxfreeamountspouse", V("amountpaidspouse") + V("amountpaidinclusivespouse") + V("amountpaidqoppspouse"), "The tax-free amount cannot be greater than the lump sums paid.");
        }

        /// <summary>
        /// Checks self and spouse welfare income, carer's allowance and jobseeker's benefit in that
        /// order, stopping at the first negative value.
        /// </summary>
        public void ValidateSocialWelfarePaymentBenefit()
        {
            NotNegative("welfareincomeself", "welfareincomespouse", "amtcarersallowanceself", "amtcarersallowancespouse", "jobseekerself", "jobseekerspouse");
        }

        /// <summary>Runs every check in turn and stops at the first one that fails.</summary>
        public void CheckAllValidation2010()
        {
            // The checks run in this order, and the first failure decides which message appears
            // and which field gets focus.
            Action[] checks =
            {
                ValidatePAYETaxDeductedSelf, ValidatePAYETaxDeductedSpouse, ValidatePAYETaxDeducted1Self, ValidatePAYETaxDeducted1Spouse,
                ValidateRateofTaxSelf, ValidateRateofTaxSpouse, ValidateExpensesSelf, ValidateExpensesSpouse,
                ValidateExpensesTotalSelf, ValidateExpensesTotalSpouse, ValidateAllowableDeductionsSelf, ValidateAllowableDeductionsSpouse,
                ValidateContributionsTotalSelf, ValidateContributionsTotalSpouse, ValidateAllowancesTotalSelf, ValidateAllowancesTotalSpouse,
                ValidateGrossDistributionSelf, ValidateGrossDistributionSpouse, ValidateIncomeLevySelf, ValidateIncomeLevySpouse,
                ValidateUniversalSoicialSurchargeSelf, ValidateUniversalSoicialSurchargeSpouse, ValidateForeignEarningsSelf, ValidateForeignEarningsSpouse,
                ValidateRNDReliefNameSelf, ValidateRNDReliefNameSpouse, ValidateRNDReliefRegisteredSelf, ValidateRNDReliefRegisteredSpouse,
                ValidateNondomiciledSelf, ValidateNondomiciledSpouse, ValidatepaymentRegNumber, ValidateNatureOfPaymentsSelf, ValidateNatureOfPaymentsSpouse,
                ValidateSelfSubstractOfBCLumpSum, ValidateSpouseSubstractOfBCLumpSum, ValidateSelfSumOfEFGLumpSum, ValidateSpouseSumOfEFGLumpSum,
                ValidateTaxFreeAmtExceedLumpSums, ValidateSocialWelfarePaymentBenefit,
            };
            // Each check resets the flags when it starts, so ValidateAll is read straight after
            // each one. When all checks pass, the flags are left false by the last check.
            foreach (Action check in checks)
            {
                check();
                if (ValidateAll) return;
            }
        }
        #endregion
    }
}
