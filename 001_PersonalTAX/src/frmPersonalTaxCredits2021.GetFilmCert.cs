/*
 * Loads saved tax-credit details from the data layer into the controls of the 2021 personal tax
 * credits form. GetFilmCert, GetTutionFees and GetChildDOB each read ten numbered slots, one fetch
 * per slot, and write each record to the controls with the same number suffix. GetPrevYearData
 * reads a single previous-year record into the "_ly" controls. Every fetch is keyed by the client,
 * tax-year ID, connection string and tax year held on BriteRel. The data-layer objects and
 * objPersonalTaxCredits are form-level fields shared with the rest of the partial class, and
 * GetPrevYearData overwrites objPersonalTaxCredits.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
		/// <summary>
		/// Fills the ten film certificate rows, each with a self and a spouse amount. It makes one
		/// database fetch per row, so a full load is ten round trips. Slot n of the data layer
		/// always feeds txt_FilmCertamountselfn and txt_FilmCertamountspousen; the numbering of
		/// slots and controls must stay aligned.
		/// </summary>
		public void GetFilmCert()
        {
            // Whatever this instance holds, the variable is replaced by the first fetch result
            // below. The same variable is then reused for all ten rows.
            clsPTaxFilmCert objPTaxFilmCert = new clsPTaxFilmCert();
            objPTaxFilmCert.InitDatabaseField();

            // The first argument is the row number, here 1. The remaining arguments come from
            // BriteRel and tie the record to the current client and tax year, not the previous
            // one.
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // With "#####0" only the final 0 is required, so zero prints as "0" rather than blank.
            // The extra # placeholders do not cap the width, so 1234567 prints as "1234567". No
            // group separators are inserted.
            txt_FilmCertamountself1.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            // The spouse amount comes from the same record as the self amount. Both boxes for a
            // row therefore always reflect a single fetch.
            txt_FilmCertamountspouse1.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();
            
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
            // Row 10 is the last one read. Supporting another row would need another fetch block
            // here and a matching pair of numbered text boxes on the form.
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself10.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse10.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();
        }

        /// <summary>
        /// Fills the ten tuition fee rows: student name, amount per course, and two yes/no flags
        /// shown as check boxes. Like GetFilmCert, it makes one fetch per slot, and slot n maps to
        /// the controls ending in n.
        /// </summary>
        public void GetTutionFees()
        {
            clsPTaxTutionFees objPTaxTutionFees = new clsPTaxTutionFees();

            objPTaxTutionFees.InitDatabaseField();
            // The row number 1 selects the first tuition record for the current client and tax
            // year taken from BriteRel.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The name is copied as stored, with no trimming or formatting, unlike the amount
            // below.
            txt_nameofstudent1.Text = objPTaxTutionFees.nameofstudent;
            // The amount uses the same "#####0" pattern as the film amounts, so 0 shows as "0" and
            // 2500 shows as "2500".
            txt_amountpercourse1.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            // The box is ticked only when the trimmed text equals "Yes" exactly. For example, "
            // Yes " ticks it, while "yes", "Y" or "" leave it clear. The field must be non-null
            // because Trim() is called on it.
            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse1.Checked = true;
            else
                chk_parttimecourse1.Checked = false;

            // The same exact, case-sensitive "Yes" test as the part-time flag, applied to the
            // training course field.
            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse1.Checked = true;
            else
                chk_trainingcourse1.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent2.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse2.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse2.Checked = true;
            else
                chk_parttimecourse2.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse2.Checked = true;
            else
                chk_trainingcourse2.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent3.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse3.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse3.Checked = true;
            else
                chk_parttimecourse3.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse3.Checked = true;
            else
                chk_trainingcourse3.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent4.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse4.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse4.Checked = true;
            else
                chk_parttimecourse4.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse4.Checked = true;
            else
                chk_trainingcourse4.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent5.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse5.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse5.Checked = true;
            else
                chk_parttimecourse5.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse5.Checked = true;
            else
                chk_trainingcourse5.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent6.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse6.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse6.Checked = true;
            else
                chk_parttimecourse6.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse6.Checked = true;
            else
                chk_trainingcourse6.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent7.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse7.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse7.Checked = true;
            else
                chk_parttimecourse7.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse7.Checked = true;
            else
                chk_trainingcourse7.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent8.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse8.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse8.Checked = true;
            else
                chk_parttimecourse8.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse8.Checked = true;
            else
                chk_trainingcourse8.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent9.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse9.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse9.Checked = true;
            else
                chk_parttimecourse9.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse9.Checked = true;
            else
                chk_trainingcourse9.Checked = false;

            objPTaxTutionFees.InitDatabaseField();
            // Row 10 is the final tuition slot. The two check boxes for it follow the same trimmed
            // "Yes" rule as the rows above.
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent10.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse10.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
                chk_parttimecourse10.Checked = true;
            else
                chk_parttimecourse10.Checked = false;

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
                chk_trainingcourse10.Checked = true;
            else
                chk_trainingcourse10.Checked = false;
        }

        /// <summary>
        /// Fills ten incapacitated-child rows with a date of birth and a PPSN, one fetch per child
        /// slot. It then calls CreateControl once at the end.
        /// </summary>
        public void GetChildDOB()
        {
            clsPTaxPersonalTaxCreditsChild objPersonalTaxCreditsChild = new clsPTaxPersonalTaxCreditsChild();

            //--for first incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            // The slot number 1 matches the "first" child in the comment above. Each later block
            // passes 2 to 10 in the same way.
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The stored date is handed to the date editor unchanged. Whatever DateTime the record
            // carries, including any default it was initialised with, is what the editor shows.
            dt_childdate1.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            // The PPSN is shown as stored, with no formatting or validation here.
            txt_incapacitatedchildppsn1.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for second incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate2.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn2.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for third incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate3.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn3.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for fourth incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate4.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn4.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for fifth incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate5.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn5.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for sixth incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate6.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn6.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for seventh incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate7.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn7.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for eighth incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate8.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn8.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;
            
            //--for ninth incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate9.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn9.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            //--for tenth incapicated child---//
            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate10.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn10.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;
            // Runs only after all ten child rows have been written, so it sees the dates and PPSNs
            // already in the controls.
            this.CreateControl(true, 7);
        }

        /// <summary>
        /// Shows last year's credit figures in the read-only "_ly" controls. It uses
        /// LastYrPTaxYearID in place of PTaxYearID for that purpose, while still passing the
        /// current TaxYear.
        /// </summary>
        public void GetPrevYearData()
        {
            // This is the form-level objPersonalTaxCredits, not a local. After the next line it
            // holds the previous year's record, and any code that later reads the field sees last
            // year's values until the field is reassigned.
            objPersonalTaxCredits.InitDatabaseField();
            // This is a single fetch for the whole previous year. Unlike the slot-based methods
            // above, no row number is passed.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // "#,###,###,####" has no 0 placeholder, so a zero amount shows as an empty box. The
            // comma only switches on grouping by the culture's group size, so 12345678 shows as
            // "12,345,678", not in the 3-3-4 shape of the pattern.
            this.txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            this.txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
            this.txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
            this.txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            this.txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            this.txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();

            // Repayment amounts for self and spouse use the same blank-on-zero, grouped format as
            // the other money fields.
            this.txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            this.txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();

            this.txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            this.txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            this.txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            this.txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            this.txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString(); 
            this.txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            this.txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            this.txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            this.txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // "##" has no group separator and no 0, so a count of 0 shows blank, 3 shows "3", and
            // a value above 99 still prints in full, such as "123".
            this.txt_norelative_ly.Text = objPersonalTaxCredits.norelative.ToString("##").ToString();
            this.txt_norelativespouse_ly.Text = objPersonalTaxCredits.norelativespouse.ToString("##").ToString();
            this.txt_numincapchild_ly.Text = objPersonalTaxCredits.numincapchild.ToString("##").ToString();
            this.txt_nursinghomeexpenses_ly.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,####").ToString();
            this.txt_occupierreliefself_ly.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,####").ToString();
            this.txt_occupierreliefspouse_ly.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,####").ToString();
            this.txt_publicdeduction_ly.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,####").ToString();
            this.txt_relativeallow_ly.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,####").ToString();
            this.txt_relativeallowspouse_ly.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,####").ToString();
            this.txt_rentpaid_ly.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,####").ToString();
            this.txt_rentpaids55_ly.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,####").ToString();
            this.txt_rentpaids55spouse_ly.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,####").ToString();
            this.txt_rentpaidspouse_ly.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,####").ToString();
            this.txt_seaclaimself_ly.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,####").ToString();
            this.txt_seaclaimspouse_ly.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,####").ToString();
            // Day counts use "###". As with the relative counts, 0 shows blank and there is no
            // grouping.
            this.txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            this.txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            this.txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            this.txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            this.txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            this.txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            this.txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
            this.txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            this.txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            this.txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();

            // No format string is applied here, so the text is whatever nursinghome1.ToString()
            // returns for its type.
            this.medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();
            // This comparison does not trim, unlike the tuition flags. "Yes" ticks the box, but
            // "Yes " or "yes" leaves it clear.
            if (objPersonalTaxCredits.yomrelief == "Yes")
                this.chk_yomrelief_ly.Checked = true;
            else
                this.chk_yomrelief_ly.Checked = false;

            // "#,###,###0" ends in 0, so these three fields show "0" for zero instead of blank.
            // Larger values are still grouped, so 15000 shows as "15,000".
            this.txt_nonroutinedentalexpenses_ly.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            this.txt_seaGoingNavalSelf_ly.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            this.txt_seaGoingNavalSpouse_ly.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();
            
        }
    }
}
