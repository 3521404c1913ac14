/*
 * Shows and edits one client's personal tax credit figures for a tax year as a two-page section: a
 * link page, and a scrolling table with a self column and, where the figure has one, a spouse
 * column. BuildLayout makes one editor per row of Figures, picking a tick box, date picker or text
 * box from YesNoFigures and the record member's type, and registers it in dicEditors. Every later
 * step walks that dictionary and reaches the record's members by name through reflection. GetData
 * fills the editors from the fetched record, and any edit sets boolChange. SaveData copies the
 * editors back through SetData and writes only when boolChange is set. NextInvoke and BackInvoke
 * return to the link page through ReturnHome, which stays on the figures page while ValidateAll,
 * set by the Validate checks, is true.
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
    /// Personal tax credits section of the return for tax year 2007, and the base of its 2008
    /// variant (frmPersonalTaxCredits2008). No file held these forms; they are written from their
    /// callers (frmPTaxDetails hosts pnl_Body and drives the page through count, boolHome,
    /// NextInvoke, BackInvoke, PanelVisibleFalse and the three checks; the personal details pages
    /// clear the spouse's figures through SaveDataSelf). The record clsPTaxPersonalTaxCredits is
    /// loaded through PTaxPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord for BriteRel's
    /// client, year id and tax year; one editor per figure that SavePersonalTaxCreditsRecords
    /// writes is shown (self and spouse side by side), and SaveData writes them back when they
    /// were changed.
    /// </summary>
    public class frmPersonalTaxCredits : frm_Master
    {
        /// <summary>
        /// Page number taken from the link's Tag when the figures page opens, so it is 1 after the
        /// link is clicked and 0 before.
        /// </summary>
        public int count;
        /// <summary>
        /// True while the link page is shown; NextInvoke and BackInvoke act only when it is false.
        /// </summary>
        public bool boolHome;
        /// <summary>
        /// Set by every editor's change handler and cleared after a save, so SaveData writes only
        /// when something was edited or SaveDataSelf forces it.
        /// </summary>
        public bool boolChange;
        /// <summary>Set by the Validate methods when a check fails (BriteRel.Validate is set too).</summary>
        public bool ValidateAll;

        /// <summary>
        /// Outer panel holding both pages; its size is recomputed each time the page changes so the
        /// host can lay it out.
        /// </summary>
        public Panel pnl_Body;
        /// <summary>
        /// Link page, holding the single link that opens the figures page.
        /// </summary>
        public Panel pnl_Link;
        Panel pnl_Figures;
        LinkLabel lnk_Credits;
        TableLayoutPanel tbl_Figures;

        /// <summary>
        /// Host form; it stays null when the parameterless constructor is used, so every call on it
        /// is guarded.
        /// </summary>
        frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Replaced by the record GetData fetches; SetData writes the editors into whichever
        /// instance is current.
        /// </summary>
        clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
        PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        /// <summary>Editor of each figure, by property name of the record.</summary>
        readonly Dictionary<string, Control> dicEditors = new Dictionary<string, Control>();

        /// <summary>
        /// Caption, self property and spouse property (null for a single figure) of every figure
        /// that PTaxPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords writes.
        /// </summary>
        static readonly string[,] Figures =
        {
            { "Personal tax credit", "amtpersonaltaxcredit", null },
            { "Donations to approved bodies", "approvedbodies", "approvedbodiesspouse" },
            { "Donations to approved sports bodies", "approvedsportbodies", "approvedsportbodiesspouse" },
            { "Blind person's tax credit", "blindallowself", "blindallowspouse" },
            { "Guide dog", "dogallowself", "dogallowspouse" },
            { "Seed capital scheme", "seedcapitalself", "seedcapitalspouse" },
            { "Business expansion scheme", "amtbesself", "amtbesspouse" },
            { "Dependent relatives (number)", "norelative", "norelativespouse" },
            { "Dependent relative tax credit", "relativeallow", "relativeallowspouse" },
            { "Employing a carer", "incappersonallow", "incappersonallowspouse" },
            { "Film relief", "amtfilmself", "amtfilmspouse" },
            { "Health expenses: services of a practitioner", "services", null },
            { "Health expenses: drugs and medicines", "drugsexpenses", null },
            { "Health expenses: diagnostic procedures", "diagnosticexpenses", null },
            { "Health expenses: orthoptic treatment", "orthopticexpenses", null },
            { "Health expenses: physiotherapy", "physioexpenses", null },
            { "Health expenses: medical appliances", "applianceexpenses", null },
            { "Health expenses: dental treatment", "dentalexpenses", null },
            { "Health expenses: educational assessments", "assessments", null },
            { "Health expenses: speech and language therapy", "speechtherapy", null },
            { "Health expenses: hospital", "hospitalexpenses", null },
            { "Nursing home expenses", "nursinghomeexpenses", null },
            { "Name and address of nursing home", "nursinghome1", null },
            { "Health expenses: other", "otherexpenses", null },
            { "Health expenses: other (description)", "otherespensesdesc", null },
            { "Health expenses: net amount", "amtmedexpenses", null },
            { "Nursing home: public deduction", "publicdeduction", null },
            { "Nursing home: insurance deduction", "insdeduction", null },
            { "Nursing home: compensation", "compensation", null },
            { "Nursing home: total deductions", "totaldeductions", null },
            { "Health expenses: relief claimed", "reliefclaimed", null },
            { "Home carer tax credit", "claim", null },
            { "Home carer: look back year", "lookback", null },
            { "One parent family tax credit", "claimfamilytaxcredit", null },
            { "Incapacitated children (number)", "numincapchild", null },
            { "Incapacitated child tax credit", "incapchildallowamt", null },
            { "Job assist allowance", "amtjobclaimself", "amtjobclaimspouse" },
            { "Medical insurance: amount paid", "amtmedinsuranceself", "amtmedinsurancespouse" },
            { "Owner occupier relief", "occupierreliefself", "occupierreliefspouse" },
            { "Property incentive owner occupier relief", "indicatepropincentiveself", "indicatepropincentivespouse" },
            { "PAYE tax credit", "payeself", "payespouse" },
            { "Permanent health benefit", "amthealthself", "amthealthspouse" },
            { "Purchase of new shares by an employee", "amtshareself", "amtsharespouse" },
            { "Tuition fees (approved colleges)", "approvedcollegesself", "approvedcollegesspouse" },
            { "Rent paid (under 55)", "rentpaid", "rentpaidspouse" },
            { "Rent paid (55 or over)", "rentpaids55", "rentpaids55spouse" },
            { "Address of rented property (line 1)", "rentaddress1", null },
            { "Address of rented property (line 2)", "rentaddress2", null },
            { "Address of rented property (line 3)", "rentaddress3", null },
            { "Name of landlord", "landlord", null },
            { "Landlord's address (line 1)", "lordaddress1", null },
            { "Landlord's address (line 2)", "lordaddress2", null },
            { "Landlord's PPS number", "landlordppsn", null },
            { "Seafarer's allowance: days at sea", "seanodaysself", "seanodaysspouse" },
            { "Seafarer's allowance: salary", "seasalaryself", "seasalaryspouse" },
            { "Seafarer's allowance: amount claimed", "seaclaimself", "seaclaimspouse" },
            { "Service charges (annual charge)", "scannualself", "scannualspouse" },
            { "Service charges (tag system)", "sctagsystemself", "sctagsystemspouse" },
            { "Trade union subscriptions", "tradeunionsubself", "tradeunionsubspouse" },
            { "Year of marriage", "yomrelief", null },
            { "Spouse's income", "amtspouseincome", null },
            { "Year of marriage: repayment claimed", "amtrepaymentclaimedself", "amtrepaymentclaimedspouse" },
            { "PAYE tax credit (entered)", "payemanualself", "payemanualspouse" },
            { "Film relief certificates", "filmcertamountself", "filmcertamountspouse" },
            { "Service charge certificates", "servicecertamountself", "servicecertamountspouse" },
            { "Widowed parent tax credit", "amtwidowedparentcredit", null },
            { "Donations to approved charities", "approvedcharities", "approvedcharitiesspouse" },
            { "Medical insurance: age related tax relief", "amtmedagetaxself", "amtmedagetaxspouse" },
            { "Medical insurance: contribution", "amtmedcontribself", "amtmedcontribspouse" },
            { "Nursing home: net amount", "amtnursingexpenses", null },
            { "'Other' health expenses: total deductions", "totaldeductionsO", null },
            { "'Other' health expenses: compensation", "compensationO", null },
            { "'Other' health expenses: insurance deduction", "insdeductionO", null },
            { "'Other' health expenses: public deduction", "publicdeductionO", null },
            { "'Other' health expenses: total", "totalexpenses", null },
            { "Age tax credit", "amtagetaxcredit", null },
            { "Employment and investment incentive", "eiiamtself", "eiiamtspouse" },
            { "Rent: landlord confirmation", "rentconfirmationself", "rentconfirmationspouse" },
            { "Approvedsportsbodiesnameaddress", "approvedsportsbodiesnameaddress", "approvedsportsbodiesnameaddressspouse" },
            { "Eiiaddtnlamount", "eiiaddtnlamtself", "eiiaddtnlamtspouse" },
            { "Living City", "livingCitySelf", "livingCitySpouse" },
            { "Amount Due Curr Year", "amountDueCurrYearSelf", "amountDueCurrYearSpouse" },
            { "Address Qual Premises", "addressQualPremisesSelf", "addressQualPremisesSpouse" },
            { "Identifier", "identifierSelf", "identifierSpouse" },
            { "Agg Qual Expend Details", "aggQualExpendDetailsSelf", "aggQualExpendDetailsSpouse" },
            { "Ref Number", "refNumberSelf", "refNumberSpouse" },
            { "Market Value", "marketValueSelf", "marketValueSpouse" },
            { "Hri Online Claim", "hriOnlineClaimSelf", "hriOnlineClaimSpouse" },
            { "Earnedincomecredit", "earnedincomecreditself", "earnedincomecreditspouse" },
            { "Hri Carried Forward", "hriCarriedForwardSelf", null },
            { "Ftcdaysatsea", "ftcdaysatseaself", "ftcdaysatseaspouse" },
            { "Assistdog", "assistdogself", "assistdogspouse" },
            { "Dogcredit", "dogcreditself", "dogcreditspouse" },
            { "SURE: amount eli", "SureAllowance_amteliself", "SureAllowance_amtelispouse" },
            { "SURE: company", "SureAllowance_companyself", "SureAllowance_companyspouse" },
            { "SURE: taxnumber", "SureAllowance_taxnumberself", "SureAllowance_taxnumberspouse" },
            { "SURE: suredate", "SureAllowance_suredateself", "SureAllowance_suredatespouse" },
            { "SURE: amount totaldeduct", "SureAllowance_amttotaldeductself", "SureAllowance_amttotaldeductspouse" },
            { "SURE: amount oneyearbefore", "SureAllowance_amtoneyearbeforeself", "SureAllowance_amtoneyearbeforespouse" },
            { "SURE: amount twoyearsbefore", "SureAllowance_amttwoyearsbeforeself", "SureAllowance_amttwoyearsbeforespouse" },
            { "SURE: amount threeyearsbefore", "SureAllowance_amtthreeyearsbeforeself", "SureAllowance_amtthreeyearsbeforespouse" },
            { "SURE: amount fouryearsbefore", "SureAllowance_amtfouryearsbeforeself", "SureAllowance_amtfouryearsbeforespouse" },
            { "SURE: amount fiveyearsbefore", "SureAllowance_amtfiveyearsbeforeself", "SureAllowance_amtfiveyearsbeforespouse" },
            { "SURE: amount sixyearsbefore", "SureAllowance_amtsixyearsbeforeself", "SureAllowance_amtsixyearsbeforespouse" },
            { "SURE: amount tobecarriedfw", "SureAllowance_amttobecarriedfwself", "SureAllowance_amttobecarriedfwspouse" },
            { "Amount sharesyearbefore", "amtsharesyearbeforeself", "amtsharesyearbeforespouse" },
            { "Amount sharesthreeyearsbefore", "amtsharesthreeyearsbeforeself", "amtsharesthreeyearsbeforespouse" },
            { "Amount claimedcarryfwd", "amtclaimedcarryfwdself", "amtclaimedcarryfwdspouse" },
            { "Amount claimedcarryfwdnotused", "amtclaimedcarryfwdnotusedself", "amtclaimedcarryfwdnotusedspouse" },
            { "Non-routine dental expenses", "nonroutinedentalexpenses", null },
            { "Sea Going Naval", "seaGoingNavalSelf", "seaGoingNavalSpouse" },
            { "Ss Total Claim", "ssTotalClaimSelf", "ssTotalClaimSpouse" },
            { "Year of death of spouse", "spousedeath", null },
            { "Health expenses claimed in real time", "realtimeclaimed", null },
            { "Rent Confirmation1", "rentConfirmationSelf1", "rentConfirmationSpouse1" },
            { "Rent Confirmation2", "rentConfirmationSelf2", "rentConfirmationSpouse2" },
            { "Rent Confirmation3", "rentConfirmationSelf3", "rentConfirmationSpouse3" },
            { "Property Confirmation1", "propertyConfirmationSelf1", "propertyConfirmationSpouse1" },
            { "Property Confirmation2", "propertyConfirmationSelf2", "propertyConfirmationSpouse2" },
            { "SURE: amount investedprev", "SureAllowance_amtinvestedprevself", "SureAllowance_amtinvestedprevspouse" },
            { "SURE: deduction From Total Amount", "SureAllowance_deductionFromTotalAmountSelf", "SureAllowance_deductionFromTotalAmountSpouse" },
            { "SURE: deduction Amtoneyearsbefore", "SureAllowance_deductionAmtoneyearsbeforeself", "SureAllowance_deductionAmtoneyearsbeforespouse" },
            { "SURE: deduction Amttwoyearsbefore", "SureAllowance_deductionAmttwoyearsbeforeself", "SureAllowance_deductionAmttwoyearsbeforespouse" },
            { "SURE: deduction Amtthreeyearsbefore", "SureAllowance_deductionAmtthreeyearsbeforeself", "SureAllowance_deductionAmtthreeyearsbeforespouse" },
            { "SURE: deduction Amtfouryearsbefore", "SureAllowance_deductionAmtfouryearsbeforeself", "SureAllowance_deductionAmtfouryearsbeforespouse" },
            { "SURE: deduction Amtfiveyearsbefore", "SureAllowance_deductionAmtfiveyearsbeforeself", "SureAllowance_deductionAmtfiveyearsbeforespouse" },
            { "SURE: deduction Amtsixyearsbefore", "SureAllowance_deductionAmtsixyearsbeforeself", "SureAllowance_deductionAmtsixyearsbeforespouse" },
            { "SURE: deduction Amttobecarriedfw", "SureAllowance_deductionAmttobecarriedfwself", "SureAllowance_deductionAmttobecarriedfwspouse" },
            { "SURE: deduction Amount Percent", "SureAllowance_deductionAmountPercentSelf", "SureAllowance_deductionAmountPercentSpouse" },
            { "SURE: deduction Fifty Percent", "SureAllowance_deductionFiftyPercentSelf", "SureAllowance_deductionFiftyPercentSpouse" },
            { "SURE: deduction Eighty Seven Percent", "SureAllowance_deductionEightySevenPercentSelf", "SureAllowance_deductionEightySevenPercentSpouse" },
            { "SURE: deduction Hundred Twenty Five Percent", "SureAllowance_deductionHundredTwentyFivePercentSelf", "SureAllowance_deductionHundredTwentyFivePercentSpouse" },
        };

        /// <summary>Text figures that the screens store as "Yes" or "No" (shown as tick boxes).</summary>
        static readonly string[] YesNoFigures = { "blindallowself", "blindallowspouse", "claimfamilytaxcredit", "dogallowself", "dogallowspouse", "earnedincomecreditself", "earnedincomecreditspouse", "indicatepropincentiveself", "indicatepropincentivespouse", "lookback", "payeself", "payespouse", "propertyConfirmationSelf1", "propertyConfirmationSelf2", "propertyConfirmationSpouse1", "propertyConfirmationSpouse2", "rentConfirmationSelf1", "rentConfirmationSelf2", "rentConfirmationSelf3", "rentConfirmationSpouse1", "rentConfirmationSpouse2", "rentConfirmationSpouse3", "rentconfirmationself", "rentconfirmationspouse", "tradeunionsubself", "tradeunionsubspouse", "yomrelief" };

        /// <summary>
        /// Builds every editor, then loads the stored figures into them; the layout must come first
        /// because GetData only fills editors already in dicEditors.
        /// </summary>
        public frmPersonalTaxCredits()
        {
            BuildLayout();
            GetData();
            // Filling the editors in GetData fires their change handlers, so the flag is reset
            // here; otherwise the first SaveData would write an unedited record.
            boolChange = false;
        }

        /// <summary>
        /// The form as frmPTaxDetails hosts it: read-only when the return is submitted, assessed or
        /// checked out, spouse column off for a single client, link page shown.
        /// </summary>
        public frmPersonalTaxCredits(frmPTaxDetails objPTaxDetails) : this()
        {
            // The parameterless constructor has already built and loaded the figures before the
            // host is stored.
            this.objPTaxDetails = objPTaxDetails;
            // Disabling the table disables every editor inside it, so the figures can be read but
            // not changed; they are still loaded and shown.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                tbl_Figures.Enabled = false;
            }
            // When this returns 0 every spouse editor is disabled. Disabled editors keep their
            // loaded values, and SetData still writes them back.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                for (int i = 0; i < Figures.GetLength(0); i++)
                {
                    // Each non-null spouse name was registered in dicEditors by BuildLayout, so
                    // the lookup finds an editor.
                    if (Figures[i, 2] != null) dicEditors[Figures[i, 2]].Enabled = false;
                }
            }
            PanelVisibleFalse();
            pnl_Link.Visible = true;
            // Colours the link from the figures just loaded and sizes the body to the link page.
            CallCheckStatus();
            boolHome = true;
        }

        void BuildLayout()
        {
            pnl_Body = new Panel();
            pnl_Link = new Panel();
            pnl_Figures = new Panel();
            lnk_Credits = new LinkLabel();
            tbl_Figures = new TableLayoutPanel();

            lnk_Credits.AutoSize = true;
            lnk_Credits.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lnk_Credits.Location = new Point(9, 4);
            // SetValueTag turns this tag into the page number stored in count.
            lnk_Credits.Tag = "1";
            lnk_Credits.Text = "Personal Tax Credits";
            lnk_Credits.Click += new EventHandler(lnk_Credits_Click);
            pnl_Link.Controls.Add(lnk_Credits);
            pnl_Link.Location = new Point(9, 18);
            pnl_Link.Size = new Size(657, 30);

            // Rows are created as controls are added with a row index, so the table grows to one
            // header row plus one row per figure; AutoSize lets the scrolling panel see its full
            // height.
            tbl_Figures.ColumnCount = 3;
            tbl_Figures.AutoSize = true;
            tbl_Figures.Location = new Point(0, 0);
            // Row 0 is the header, which is why figure i goes in row i + 1.
            tbl_Figures.Controls.Add(new Label { Text = "", AutoSize = true }, 0, 0);
            tbl_Figures.Controls.Add(new Label { Text = "Self", AutoSize = true }, 1, 0);
            tbl_Figures.Controls.Add(new Label { Text = "Spouse", AutoSize = true }, 2, 0);
            for (int i = 0; i < Figures.GetLength(0); i++)
            {
                tbl_Figures.Controls.Add(new Label { Text = Figures[i, 0], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i + 1);
                // NewEditor also registers the editor in dicEditors under the property name, which
                // is how the data methods find it later.
                tbl_Figures.Controls.Add(NewEditor(Figures[i, 1]), 1, i + 1);
                // A null spouse name leaves the spouse cell of that row empty, and no editor is
                // registered for it.
                if (Figures[i, 2] != null)
                {
                    tbl_Figures.Controls.Add(NewEditor(Figures[i, 2]), 2, i + 1);
                }
            }
            pnl_Figures.AutoScroll = true;
            pnl_Figures.Location = new Point(0, 18);
            pnl_Figures.Size = new Size(760, 480);
            // The figures page starts hidden so the section opens on the link page.
            pnl_Figures.Visible = false;
            pnl_Figures.Controls.Add(tbl_Figures);

            pnl_Body.Size = new Size(780, 520);
            pnl_Body.Controls.Add(pnl_Link);
            pnl_Body.Controls.Add(pnl_Figures);
            Controls.Add(pnl_Body);
        }

        /// <summary>Type of a figure of the record (a property, or for a few figures a field).</summary>
        static Type FigureType(string strFigure)
        {
            // A public property is looked up first, then a field of the same name. Every name in
            // Figures must be one or the other, or GetField returns null and reading FieldType
            // throws.
            PropertyInfo p = typeof(clsPTaxPersonalTaxCredits).GetProperty(strFigure);
            return p != null ? p.PropertyType : typeof(clsPTaxPersonalTaxCredits).GetField(strFigure).FieldType;
        }

        object GetFigure(string strFigure)
        {
            PropertyInfo p = typeof(clsPTaxPersonalTaxCredits).GetProperty(strFigure);
            // Same property-then-field lookup as FigureType, reading from the current record
            // instance.
            return p != null ? p.GetValue(objPersonalTaxCredits, null) : typeof(clsPTaxPersonalTaxCredits).GetField(strFigure).GetValue(objPersonalTaxCredits);
        }

        void SetFigure(string strFigure, object Val)
        {
            PropertyInfo p = typeof(clsPTaxPersonalTaxCredits).GetProperty(strFigure);
            // The value must already have the member's type, for example a double for a double
            // member; SetData converts before calling this.
            if (p != null) p.SetValue(objPersonalTaxCredits, Val, null);
            else typeof(clsPTaxPersonalTaxCredits).GetField(strFigure).SetValue(objPersonalTaxCredits, Val);
        }

        Control NewEditor(string strProperty)
        {
            Type t = FigureType(strProperty);
            Control c;
            // Membership in YesNoFigures is checked before the member type, so these string
            // figures get tick boxes rather than text boxes.
            if (Array.IndexOf(YesNoFigures, strProperty) >= 0)
            {
                CheckBox chk = new CheckBox { AutoSize = true };
                chk.CheckedChanged += (s, e) => boolChange = true;
                c = chk;
            }
            else if (t == typeof(DateTime))
            {
                // ShowCheckBox lets the picker's unticked state stand for a blank date; GetData
                // ticks it only for a stored date after year 1.
                DateTimePicker dt = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Width = 150 };
                dt.ValueChanged += (s, e) => boolChange = true;
                c = dt;
            }
            else
            {
                TextBox txt = new TextBox { Width = 150 };
                // Numeric figures are only right-aligned; the box accepts any text, and text that
                // does not parse is saved as 0 by SetDoubleValue.
                if (t == typeof(double) || t == typeof(int))
                {
                    txt.TextAlign = HorizontalAlignment.Right;
                }
                txt.TextChanged += (s, e) => boolChange = true;
                c = txt;
            }
            // Indexer assignment, so a name registered twice keeps only the last editor made for
            // it.
            dicEditors[strProperty] = c;
            return c;
        }

        static double SetDoubleValue(object Val)
        {
            double Res = 0;
            // Thousands commas are stripped before converting, so "1,234.50" gives 1234.5. Blank,
            // null or non-numeric input throws inside the try and leaves 0.
            try { Res = Convert.ToDouble(Convert.ToString(Val).Replace(",", "")); }
            catch { }
            return Res;
        }

        /// <summary>Value of a figure's editor as a number (0 when blank).</summary>
        double V(string strProperty)
        {
            // Used only with text-box figures; a tick box's Text is empty here and would give 0.
            return SetDoubleValue(dicEditors[strProperty].Text);
        }

        /// <summary>Loads the stored credits of BriteRel's client and year into the editors.</summary>
        public void GetData()
        {
            // The record is fetched for BriteRel's values at the time of the call, so a later call
            // reloads whatever client and year are current then.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            foreach (KeyValuePair<string, Control> kv in dicEditors)
            {
                object v = GetFigure(kv.Key);
                if (kv.Value is CheckBox chk)
                {
                    // Trimmed and upper-cased before comparing, so "yes " and "Yes" both tick the
                    // box; null, "No" and any other text leave it clear.
                    chk.Checked = Convert.ToString(v).Trim().ToUpper() == "YES";
                }
                else if (kv.Value is DateTimePicker dt)
                {
                    // Date editors exist only for DateTime members, so this unboxing gets a
                    // DateTime value and never null.
                    DateTime d = (DateTime)v;
                    // The DBL reads a blank date as year 1 and writes year 1 back as NULL.
                    dt.Checked = d.Year > 1;
                    if (dt.Checked) dt.Value = d;
                }
                else if (v is double dbl)
                {
                    // Zero shows as blank, and other values get thousands separators and up to two
                    // decimals: 1234.567 shows as "1,234.57".
                    kv.Value.Text = dbl == 0 ? "" : dbl.ToString("#,##0.##");
                }
                else if (v is int i)
                {
                    kv.Value.Text = i == 0 ? "" : i.ToString();
                }
                else
                {
                    // Strings and any other member type are shown as their text, with null shown
                    // as blank.
                    kv.Value.Text = v == null ? "" : v.ToString();
                }
            }
        }

        /// <summary>Copies the editors into the record.</summary>
        public void SetData()
        {
            // Each registered editor is written back to its own member, so the order the
            // dictionary yields them in does not matter.
            foreach (KeyValuePair<string, Control> kv in dicEditors)
            {
                Type t = FigureType(kv.Key);
                // Conversion mirrors GetData. A tick box gives "Yes" or "No", and an unticked date
                // gives year 1. Numbers are parsed with a blank giving 0, so a blank double
                // round-trips as blank. Ints are rounded to even, so "2.6" gives 3 and "2.5" gives
                // 2. Text is trimmed.
                if (kv.Value is CheckBox chk)
                    SetFigure(kv.Key, chk.Checked ? "Yes" : "No");
                else if (kv.Value is DateTimePicker dt)
                    SetFigure(kv.Key, dt.Checked ? dt.Value.Date : new DateTime(1, 1, 1));
                else if (t == typeof(double))
                    SetFigure(kv.Key, SetDoubleValue(kv.Value.Text));
                else if (t == typeof(int))
                    SetFigure(kv.Key, (int)Math.Round(SetDoubleValue(kv.Value.Text)));
                else
                    SetFigure(kv.Key, kv.Value.Text.Trim());
            }
            // The record written always carries the current client and year ids, whatever the
            // fetched record held.
            objPersonalTaxCredits.ClientID = BriteRel.ClientID;
            objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;
        }

        /// <summary>Writes the figures back through the DBL when they were changed.</summary>
        public void SaveData()
        {
            // Nothing is written unless an editor changed since the last load or save.
            if (boolChange)
            {
                SetData();
                objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPersonalTaxCredits, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Cleared only after the write call returns; if it throws, the flag stays set.
                boolChange = false;
            }
        }

        /// <summary>Saves the credits with every spouse figure cleared (the client is no longer married).</summary>
        public void SaveDataSelf()
        {
            // Only rows with a spouse column are touched; the client's own figures keep whatever
            // is in their editors.
            for (int i = 0; i < Figures.GetLength(0); i++)
            {
                // A null spouse name has no editor, so looking it up would throw.
                if (Figures[i, 2] == null) continue;
                Control c = dicEditors[Figures[i, 2]];
                // A tick box clears to "No" and a date clears to year 1 through SetData. A text
                // box clears to blank, which saves as 0 for numbers and as an empty string for
                // text.
                if (c is CheckBox chk) chk.Checked = false;
                else if (c is DateTimePicker dt) dt.Checked = false;
                else c.Text = "";
            }
            // Clearing an editor that is already blank raises no change event, so the flag is
            // forced to make sure the write happens.
            boolChange = true;
            SaveData();
        }

        /// <summary>Hides the figures page and shows the link page. Always returns true.</summary>
        public bool PanelVisibleFalse()
        {
            // Hiding the figures page here is what makes boolHome-style checks meaningful; callers
            // set boolHome themselves.
            pnl_Figures.Visible = false;
            pnl_Link.Visible = true;
            // Fits the body to the link page: 18 + 30 + 15 gives a height of 63.
            pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 15;
            return true;
        }

        void lnk_Credits_Click(object sender, EventArgs e)
        {
            // The Tag "1" set in BuildLayout gives count = 1; a missing or non-numeric tag would
            // give 0.
            count = SetValueTag(lnk_Credits.Tag);
            pnl_Link.Visible = false;
            pnl_Figures.Visible = true;
            pnl_Figures.Top = 18;
            // Sizes the body to the figures page: with its top at 18 and height 480 the body is
            // 513 high and 775 wide.
            pnl_Body.Height = pnl_Figures.Top + pnl_Figures.Height + 15;
            pnl_Body.Width = pnl_Figures.Width + 15;
            boolHome = false;
            // Tells the host the figures page is open; ReturnHome calls the matching
            // btnEnabledFalse on the way back.
            if (objPTaxDetails != null) objPTaxDetails.btnEnabledTrue();
        }

        static int SetValueTag(object Val)
        {
            int Res = 0;
            // Converts the tag to an int, leaving 0 when the conversion throws.
            try { Res = Convert.ToInt32(Val); }
            catch { }
            return Res;
        }

        /// <summary>Marks the link as completed (green) when any figure of the section has been entered.</summary>
        public void CallCheckStatus()
        {
            bool boolEntered = false;
            foreach (Control c in dicEditors.Values)
            {
                string str = c.Text.Trim();
                // A tick box counts when ticked and a date when ticked. Text counts when non-blank
                // and not a number equal to zero, so "0.00" does not count while "1,000" and "abc"
                // do.
                if (c is CheckBox chk ? chk.Checked : c is DateTimePicker dt ? dt.Checked : str.Length > 0 && !(double.TryParse(str.Replace(",", ""), out double dbl) && dbl == 0))
                {
                    boolEntered = true;
                    break;
                }
            }
            // Green when any figure counts as entered, blue otherwise.
            lnk_Credits.LinkColor = boolEntered ? Color.Green : Color.Blue;
            // Sizes the body to the link page: 657 + 9 wide and 30 + 18 high.
            pnl_Body.Width = pnl_Link.Width + pnl_Link.Left;
            pnl_Body.Height = pnl_Link.Height + 18;
        }

        /// <summary>
        /// The section has one page (number 1): Next and Back from it save the figures and return to
        /// the link list, unless a check has failed.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            // On the link page there is nothing to save or leave, so the call does nothing; the
            // page number, sender and event arguments are not used.
            if (!boolHome)
            {
                // Next leaves 18 pixels below the link panel.
                ReturnHome(18);
            }
        }

        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                // Back leaves 10 pixels below the link panel, the only difference from Next.
                ReturnHome(10);
            }
        }

        void ReturnHome(int intMargin)
        {
            // The figures are written before ValidateAll is read, so a failed check keeps the
            // figures page open but does not stop the save.
            SaveData();
            // ValidateAll holds the result of the last Validate method run and is cleared only by
            // those methods, so the checks must run before Next or Back to have an effect.
            if (ValidateAll == false)
            {
                PanelVisibleFalse();
                pnl_Link.Visible = true;
                // Overrides the sizes PanelVisibleFalse just set: 657 + 2 wide and 30 plus the
                // margin high.
                pnl_Body.Width = pnl_Link.Width + 2;
                pnl_Link.Top = 18;
                pnl_Body.Height = pnl_Link.Height + intMargin;
                boolHome = true;
                if (objPTaxDetails != null) objPTaxDetails.btnEnabledFalse();
                // Recolours the link from the figures just saved.
                CallCheckStatus();
            }
        }

        /// <summary>Shows the figures page with the failing figure focused (after a failed check).</summary>
        void ShowFailure(string strMessage, string strProperty)
        {
            // Sets both failure flags; each check clears them again at its start, so after several
            // checks the flags reflect only the last one run.
            BriteRel.Validate = true;
            RelateMessage.MsgInformation(strMessage);
            ValidateAll = true;
            // Opens the figures page through the link handler when it is hidden, which also sets
            // count, clears boolHome and enables the host's buttons, so the failing editor can
            // take focus.
            if (!pnl_Figures.Visible) lnk_Credits_Click(lnk_Credits, EventArgs.Empty);
            // The property must have an editor in dicEditors; both callers pass self-column names
            // registered by BuildLayout.
            dicEditors[strProperty].Focus();
        }

        /// <summary>When Look Back Year is ticked, the home carer claim must be above zero.</summary>
        public void ValidateLookBack()
        {
            // Both flags are cleared first, so a pass here undoes a failure left by an earlier
            // check.
            BriteRel.Validate = false;
            ValidateAll = false;
            // A blank or non-numeric claim reads as 0, so ticking Look Back with the claim empty
            // fails.
            if (((CheckBox)dicEditors["lookback"]).Checked && V("claim") <= 0)
            {
                ShowFailure("You must fill up \u2018Home Carer Tax Credit\u2019 if \u2018Look Back Year\u2019 is ticked", "claim");
            }
        }

        /// <summary>
        /// The number of incapacitated children may not exceed the child count stored for this
        /// client and tax year.
        /// </summary>
        public void ValidateNumInCapChild()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
            // A blank count reads as 0; entering 3 when the stored child count is 2 fails.
            if (V("numincapchild") > RelateFunctions.ChildrenCount(BriteRel.ClientID, BriteRel.PTaxYearID))
            {
                ShowFailure("\u2018Number of incapacited children\u2019 cannot exceed \u2018Number of children\u2019", "numincapchild");
            }
        }

        /// <summary>Requires the number of incapacitated children when an allowance amount is entered.</summary>
        public void ValidateIncapChildAmount()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
            // Entering an allowance amount, say 500, with the count blank (read as 0) fails, and
            // focus moves to the count rather than to the amount.
            if (V("incapchildallowamt") > 0 && V("numincapchild") <= 0)
            {
                ShowFailure("You must fill up 'Number of Incapacited Child Tax Credit' If 'Incapacited Child Allow Amount' is filled", "numincapchild");
            }
        }
    }

    /// <summary>
    /// Personal tax credits section for tax year 2008. Its DBL calls are those of the 2007 form
    /// (the tax year is passed from BriteRel), so it is that form under this year's name.
    /// </summary>
    public class frmPersonalTaxCredits2008 : frmPersonalTaxCredits
    {
        /// <summary>
        /// Runs the base parameterless constructor, so the figures are built and loaded but the
        /// read-only and spouse settings of the hosted constructor are not applied.
        /// </summary>
        public frmPersonalTaxCredits2008()
        {
        }

        /// <summary>
        /// Everything, including loading, read-only and spouse handling and the link page, comes
        /// from the base hosted constructor.
        /// </summary>
        public frmPersonalTaxCredits2008(frmPTaxDetails objPTaxDetails) : base(objPTaxDetails)
        {
        }
    }
}
