/*
 * Copies saved tax-credit data from the data layer into this form's controls for the client and
 * tax year held in BriteRel. Three methods fill ten numbered rows of controls, one fetched record
 * per row: film certificates, tuition fees, and incapacitated-child details. The fourth fills the
 * prior-year ("_ly") controls from one record keyed by last year's ID, and replaces the shared
 * form field objPersonalTaxCredits with that record. Each method only reads from the data layer
 * and overwrites control contents, so calling one again refreshes its rows. The data-layer objects
 * it calls are fields of this form.
 */
using System;

using System.Windows.Forms;
 using DevExpress.XtraEditors;
 using DevExpress.XtraEditors.Controls;
 using DevExpress.Utils;
 using PT_BusinessLayer;
 using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using PersonalTAX;
using DevExpress.XtraGrid.Columns;
using Personal_TAX;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {

        /// <summary>
        /// Fills the self and spouse amount boxes for film-certificate rows 1 to 10. Each row makes
        /// one call to FetchBESCert2008Record, passing the row number first and then the client,
        /// tax-year ID, connection string and tax year from BriteRel. The row number must match the
        /// control suffix: the record fetched for row 3 goes into txt_FilmCertamountself3 and
        /// txt_FilmCertamountspouse3. Adding an eleventh row means adding both a fetch and a
        /// matching pair of controls.
        /// </summary>
        public void GetFilmCert()
        {
            // This starting instance is replaced by the object the first fetch returns, so the
            // text boxes show the fetched values and not the defaults set here.
            clsPTaxFilmCert objPTaxFilmCert = new clsPTaxFilmCert();
            objPTaxFilmCert.InitDatabaseField();
            // The variable is reassigned to the returned object, so what is shown depends only on
            // the fetch for this row number.
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(1,BriteRel.ClientID,BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The format "#####0" rounds to a whole number and has no group separators, and its
            // final 0 makes zero show as "0" instead of an empty box. For example 1234.56 becomes
            // "1235" and 0 becomes "0". The trailing ToString() on the resulting string adds
            // nothing.
            txt_FilmCertamountself1.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse1.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            // Each following block repeats the same steps with the next row number. The fetch
            // result replaces the reference held in objPTaxFilmCert.
            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself2.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse2.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself3.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse3.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself4.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse4.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself5.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse5.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself6.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse6.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself7.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse7.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself8.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse8.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself9.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse9.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself10.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            // Row 10 is the last row. Controls for any higher number are not filled here.
            txt_FilmCertamountspouse10.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();
        }

        /// <summary>
        /// Fills tuition-fee rows 1 to 10: student name, amount per course, and two check boxes.
        /// Each row makes one FetchTutionFeesRecord call keyed by its row number and the BriteRel
        /// values. The row number decides which numbered controls receive the record.
        /// </summary>
        public void GetTutionFees()
        {
            // The object the first fetch returns replaces this instance. It is then reused as the
            // reference for each later row.
            clsPTaxTutionFees objTutionFees = new clsPTaxTutionFees();
            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(1,BriteRel.ClientID,BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The name is assigned as it is, unformatted. A null name leaves the text box with
            // whatever the control does for a null Text.
            txt_nameofstudent1.Text = objTutionFees.nameofstudent;
            // "#####0" rounds to a whole number with no separators, and zero shows as "0". For
            // example 850.5 becomes "851".
            txt_amountpercourse1.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            // The flag is trimmed and compared with the exact, case-sensitive string "Yes". So "
            // Yes " checks the box, while "yes", "Y" or an empty string leave it unchecked. If
            // parttimecourse is null, calling Trim throws a NullReferenceException and the
            // remaining rows are not filled.
            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse1.Checked = true;
            else
                chk_parttimecourse1.Checked = false;
            // This uses the same rule as the part-time flag. Both branches set Checked, so a box
            // ticked by an earlier load is cleared when the new record does not say "Yes".
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse1.Checked = true;
            else
                chk_trainingcourse1.Checked = false;

            // The row 2 block repeats the row 1 steps with row number 2. The blocks for rows 3 to
            // 10 follow the same pattern.
            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent2.Text = objTutionFees.nameofstudent;
            txt_amountpercourse2.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse2.Checked = true;
            else
                chk_parttimecourse2.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse2.Checked = true;
            else
                chk_trainingcourse2.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent3.Text = objTutionFees.nameofstudent;
            txt_amountpercourse3.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse3.Checked = true;
            else
                chk_parttimecourse3.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse3.Checked = true;
            else
                chk_trainingcourse3.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent4.Text = objTutionFees.nameofstudent;
            txt_amountpercourse4.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse4.Checked = true;
            else
                chk_parttimecourse4.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse4.Checked = true;
            else
                chk_trainingcourse4.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent5.Text = objTutionFees.nameofstudent;
            txt_amountpercourse5.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse5.Checked = true;
            else
                chk_parttimecourse5.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse5.Checked = true;
            else
                chk_trainingcourse5.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent6.Text = objTutionFees.nameofstudent;
            txt_amountpercourse6.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse6.Checked = true;
            else
                chk_parttimecourse6.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse6.Checked = true;
            else
                chk_trainingcourse6.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent7.Text = objTutionFees.nameofstudent;
            txt_amountpercourse7.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse7.Checked = true;
            else
                chk_parttimecourse7.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse7.Checked = true;
            else
                chk_trainingcourse7.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent8.Text = objTutionFees.nameofstudent;
            txt_amountpercourse8.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse8.Checked = true;
            else
                chk_parttimecourse8.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse8.Checked = true;
            else
                chk_trainingcourse8.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent9.Text = objTutionFees.nameofstudent;
            txt_amountpercourse9.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse9.Checked = true;
            else
                chk_parttimecourse9.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse9.Checked = true;
            else
                chk_trainingcourse9.Checked = false;

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Row 10 is the last tuition row. The row number, text boxes and check boxes must all
            // carry the same suffix.
            txt_nameofstudent10.Text = objTutionFees.nameofstudent;
            txt_amountpercourse10.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse10.Checked = true;
            else
                chk_parttimecourse10.Checked = false;
            if (objTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse10.Checked = true;
            else
                chk_trainingcourse10.Checked = false;
        }

        /// <summary>
        /// Fills the date of birth and the identifier text box for incapacitated-child rows 1 to 10
        /// from FetchPersonalTaxCreditsChild, keyed by row number and the BriteRel values. After
        /// all ten rows are filled it calls CreateControl(true, 7).
        /// </summary>
        public void GetChildDOB()
        {
            // The first fetch replaces this instance. Its reference is then reused for each later
            // row.
            clsPTaxPersonalTaxCreditsChild objPTaxChild = new clsPTaxPersonalTaxCreditsChild();

            // initialValue runs on the object held before each fetch. The controls are then filled
            // from the object the fetch returns.
            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1,BriteRel.ClientID,BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The fetched DateTime is assigned directly to the date editor's DateTime property,
            // with no check for an empty or default date.
            dt_childdate1.DateTime = objPTaxChild.incapacitatedchilddob;
            // The identifier string is copied as it is, without trimming or formatting.
            txt_incapacitatedchildppsn1.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate2.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn2.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate3.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn3.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate4.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn4.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate5.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn5.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate6.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn6.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate7.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn7.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate8.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn8.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate9.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn9.Text = objPTaxChild.incapacitatedchildppsn;

            objPTaxChild.initialValue();
            objPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate10.DateTime = objPTaxChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn10.Text = objPTaxChild.incapacitatedchildppsn;
            // This runs only after rows 1 to 10 have been assigned, so the work it does sees all
            // of this method's control values already set.
            CreateControl(true, 7);
        }
        
        
        /// <summary>
        /// Fills the prior-year ("_ly") controls from one record fetched with
        /// BriteRel.LastYrPTaxYearID, where the row methods use PTaxYearID. Amounts, counts and day
        /// totals each use their own format, so the same zero can show differently in different
        /// boxes.
        /// </summary>
        public void GetPrevYearData()
        {
            // objPersonalTaxCredits is a field of the form, not a local variable. After the next
            // line it refers to the previous-year record, so any other code that reads this field
            // afterwards sees last year's values.
            objPersonalTaxCredits.InitDatabaseField();
            // Only the client ID, last year's tax-year ID, the connection string and the tax year
            // are passed. There is no row number because this is a single record.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // "#,###,###,####" inserts group separators and has no 0 placeholder, so zero shows as
            // an empty box. For example 1234567 becomes "1,234,567" with the current culture's
            // separator, and 0 becomes "".
            txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
            txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
            txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
            txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // "##" is used for counts. A count of 3 shows "3", and 0 shows as an empty box.
            txt_norelative_ly.Text = objPersonalTaxCredits.norelative.ToString("##").ToString();
            txt_norelativespouse_ly.Text = objPersonalTaxCredits.norelativespouse.ToString("##").ToString();
            txt_numincapchild_ly.Text = objPersonalTaxCredits.numincapchild.ToString("##").ToString();
            txt_nursinghomeexpenses_ly.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,####").ToString();
            txt_occupierreliefself_ly.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,####").ToString();
            txt_occupierreliefspouse_ly.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeduction_ly.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,####").ToString();
            txt_relativeallow_ly.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,####").ToString();
            txt_relativeallowspouse_ly.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,####").ToString();
            txt_rentpaid_ly.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,####").ToString();
            txt_rentpaids55_ly.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,####").ToString();
            txt_rentpaids55spouse_ly.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,####").ToString();
            txt_rentpaidspouse_ly.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,####").ToString();
            txt_seaclaimself_ly.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,####").ToString();
            txt_seaclaimspouse_ly.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,####").ToString();
            // Day counts use "###" with no separators, so 0 days shows as an empty box and 120
            // shows "120".
            txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            // The totals are copied from the fetched record, not added up from the boxes above, so
            // the displayed total is whatever was stored.
            txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();
             // nursinghome1 uses plain ToString() with no format string, so the text is whatever
             // that value's default string form is.
             medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();

            // Unlike the tuition flags, yomrelief is not trimmed, so only the exact string "Yes"
            // checks the box. "Yes " or "yes" leaves it unchecked. Both branches set Checked, so
            // any earlier tick is cleared.
            if (objPersonalTaxCredits.yomrelief == "Yes")
                chk_yomrelief_ly.Checked = true;
            else
                chk_yomrelief_ly.Checked = false;
             // "#,###,###0" ends in 0, so unlike the earlier amount boxes, zero shows as "0"
             // rather than an empty box. For example 2500 becomes "2,500".
             txt_nonroutinedentalexpenses_ly.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            // This uses the same format as the line above, so a zero realtimeclaimed shows "0".
            txt_realtimeclaimed_ly.Text = objPersonalTaxCredits.realtimeclaimed.ToString("#,###,###0").ToString();    
             // The naval amounts for self and spouse also use "#,###,###0", so a zero amount shows
             // "0".
             txt_seaGoingNavalSelf_ly.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();    
             txt_seaGoingNavalSpouse_ly.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();    

        }

        
       
    }
}
