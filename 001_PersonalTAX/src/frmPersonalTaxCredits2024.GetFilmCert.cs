/*
 * Loads a client's stored tax-credit entries into the credits form's controls: ten film
 * certificate slots, ten tuition fee slots, ten incapacitated child slots, and last year's credit
 * figures shown in the controls ending in _ly. The three slot methods each create a local business
 * object, then fetch one record per slot from a data-layer member of the form, keyed by slot
 * number plus the client, year id, connection string and tax year held in BriteRel, and copy the
 * result into the controls numbered for that slot. The methods only write to controls and never
 * read them, so they can run in any order once BriteRel is set. GetPrevYearData, unlike the
 * others, reassigns the form's shared objPersonalTaxCredits member. Numbers become text through
 * custom format strings, and those strings decide whether a zero shows as "0" or as an empty box.
 */
using PT_BusinessLayer;



namespace Personal_TAX
{	
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Fills the ten film certificate rows, each with a self and a spouse amount. It calls the
        /// fetch through the form member objFilmCertDBL once per slot, 1 to 10 in order, and
        /// assigns each result to the same local variable, so the controls for slot n always take
        /// the record returned for slot n.
        /// </summary>
        public void GetFilmCert()
        {
           // The object created here is used only for the first InitDatabaseField call; from then
           // on the variable holds whatever the fetch returns.
           PT_BusinessLayer.clsPTaxFilmCert objFilmCertBL = new PT_BusinessLayer.clsPTaxFilmCert();

            objFilmCertBL.InitDatabaseField();
            // Each fetch is keyed by slot number plus the client, year id, connection string and
            // tax year held in BriteRel. Those values must be set before this method runs,
            // or every slot is fetched for the wrong client or year.
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The "#####0" format writes a whole number with no group separators and at least one
            // digit, so 0 shows as "0" and 15000 shows as "15000", not "15,000". Any fractional
            // part is rounded away in the display only; the stored value is untouched.
            txt_FilmCertamountself1.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse1.Text = objFilmCertBL.spouse.ToString("#####0").ToString();

            // Slot 2 follows the same pattern as slot 1: initialise, fetch with the slot number,
            // then copy amount and spouse into the controls whose names end in 2. Keep the slot
            // number and the control suffix equal when editing any of these blocks.
            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself2.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse2.Text = objFilmCertBL.spouse.ToString("#####0").ToString();


            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself3.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse3.Text = objFilmCertBL.spouse.ToString("#####0").ToString();


            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself4.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse4.Text = objFilmCertBL.spouse.ToString("#####0").ToString();


            // For slots 5 to 10 the pattern is the same; only the slot argument and the control
            // suffix change, each time by one.
            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself5.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse5.Text = objFilmCertBL.spouse.ToString("#####0").ToString();

            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself6.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse6.Text = objFilmCertBL.spouse.ToString("#####0").ToString();

            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself7.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse7.Text = objFilmCertBL.spouse.ToString("#####0").ToString();

            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself8.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse8.Text = objFilmCertBL.spouse.ToString("#####0").ToString();

            objFilmCertBL.InitDatabaseField();
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself9.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse9.Text = objFilmCertBL.spouse.ToString("#####0").ToString();

            objFilmCertBL.InitDatabaseField();
            // The last slot is 10, so the form shows at most ten film certificate rows; a record
            // with a higher slot number is never fetched here.
            objFilmCertBL = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself10.Text = objFilmCertBL.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse10.Text = objFilmCertBL.spouse.ToString("#####0").ToString();
        }
        /// <summary>
        /// Fills the ten tuition fee rows: a student name, an amount per course, and two check
        /// boxes. Like GetFilmCert it fetches slots 1 to 10 through a form data-layer member,
        /// objTutionFeesDBL, using the client and year values in BriteRel, and writes each result
        /// into the controls with the matching numeric suffix.
        /// </summary>
        public void GetTutionFees()
        {
           PT_BusinessLayer.clsPTaxTutionFees objTutionFeesBL = new PT_BusinessLayer.clsPTaxTutionFees();

            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The name is copied as the returned string, so whatever the record holds, including
            // an empty string, appears as is.
            txt_nameofstudent1.Text = objTutionFeesBL.nameofstudent;
            // Same "#####0" format as the film amounts: 0 shows as "0" and 2500.4 shows as "2500".
            txt_amountpercourse1.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            // The flag is trimmed before the comparison, so " Yes " checks the box, but the test
            // is case-sensitive: "yes", "YES", "No" and the empty string all leave it unchecked.
            // Trim is called on the value itself, so the fetch must return a non-null string here
            // or the call throws before any later slot is filled.
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse1.Checked = true;
            }
            else
            {
                chk_parttimecourse1.Checked = false;
            }
            // The training flag follows the same rule: only "Yes" after trimming checks the box,
            // and every other value explicitly unchecks it, so a box left ticked from an earlier
            // load is cleared.
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse1.Checked = true;
            }
            else
            {
                chk_trainingcourse1.Checked = false;
            }


            // Slot 2 repeats the slot 1 steps; the four controls written all end in 2.
            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent2.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse2.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse2.Checked = true;
            }
            else
            {
                chk_parttimecourse2.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse2.Checked = true;
            }
            else
            {
                chk_trainingcourse2.Checked = false;
            }


            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent3.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse3.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse3.Checked = true;
            }
            else
            {
                chk_parttimecourse3.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse3.Checked = true;
            }
            else
            {
                chk_trainingcourse3.Checked = false;
            }


            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent4.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse4.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse4.Checked = true;
            }
            else
            {
                chk_parttimecourse4.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse4.Checked = true;
            }
            else
            {
                chk_trainingcourse4.Checked = false;
            }

            // Slots 5 to 10 repeat the same steps, with each flag tested after Trim against the
            // exact text "Yes".
            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent5.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse5.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse5.Checked = true;
            }
            else
            {
                chk_parttimecourse5.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse5.Checked = true;
            }
            else
            {
                chk_trainingcourse5.Checked = false;
            }


            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent6.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse6.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse6.Checked = true;
            }
            else
            {
                chk_parttimecourse6.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse6.Checked = true;
            }
            else
            {
                chk_trainingcourse6.Checked = false;
            }


            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent7.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse7.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse7.Checked = true;
            }
            else
            {
                chk_parttimecourse7.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse7.Checked = true;
            }
            else
            {
                chk_trainingcourse7.Checked = false;
            }


            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent8.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse8.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse8.Checked = true;
            }
            else
            {
                chk_parttimecourse8.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse8.Checked = true;
            }
            else
            {
                chk_trainingcourse8.Checked = false;
            }


            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent9.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse9.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse9.Checked = true;
            }
            else
            {
                chk_parttimecourse9.Checked = false;
            }
            if (objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse9.Checked = true;
            }
            else
            {
                chk_trainingcourse9.Checked = false;
            }

            objTutionFeesBL.InitDatabaseField();
            objTutionFeesBL = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent10.Text = objTutionFeesBL.nameofstudent;
            txt_amountpercourse10.Text = objTutionFeesBL.amountpercourse.ToString("#####0").ToString();
            if (objTutionFeesBL.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse10.Checked = true;
            }
            else
            {
                chk_parttimecourse10.Checked = false;
            }
            // The tenth and last slot; both check boxes are set in either branch, so after this
            // method every tuition check box reflects the fetched record and none keeps its
            // previous state.
            if(objTutionFeesBL.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse10.Checked = true;
            }
            else
            {
                chk_trainingcourse10.Checked = false;
            }
        }
        /// <summary>
        /// Fills the ten incapacitated child rows, each with a date of birth and a PPSN, then makes
        /// one CreateControl call at the end. It fetches slots 1 to 10 through the form member
        /// objPersonalTaxCreditsChildDBL, and calls initialValue, not InitDatabaseField, before
        /// each fetch.
        /// </summary>
        public void GetChildDOB()
        {
            // The child business object type uses initialValue as its setup call, so the pattern
            // differs from the film and tuition objects even though the fetch loop is the same.
            PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objPersonalTaxCreditsChildBL = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();

            objPersonalTaxCreditsChildBL.initialValue();
            // Each fetch uses the current client, year id and tax year from BriteRel, so
            // these slots follow the same client as the film and tuition slots.
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The returned date is assigned straight to the editor's DateTime property with no
            // check, so whatever date the fetch supplies for an empty slot is what the editor
            // shows.
            dt_childdate1.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            // The PPSN string is copied unchanged; no trimming or format check is done here.
            txt_incapacitatedchildppsn1.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate2.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn2.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate3.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn3.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate4.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn4.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            // Slot 5 follows the slot 1 pattern; the date and PPSN controls end in the slot
            // number.
            objPersonalTaxCreditsChildBL.initialValue(); 
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate5.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn5.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate6.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn6.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate7.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn7.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate8.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn8.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate9.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn9.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            objPersonalTaxCreditsChildBL.initialValue();
            // The tenth and last child slot, so at most ten children are loaded.
            objPersonalTaxCreditsChildBL = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            dt_childdate10.DateTime = objPersonalTaxCreditsChildBL.incapacitatedchilddob;
            txt_incapacitatedchildppsn10.Text = objPersonalTaxCreditsChildBL.incapacitatedchildppsn;

            // This call runs only after all ten child rows have been filled, so it sees the loaded
            // dates and PPSNs. The arguments true and 7 are passed as they stand.
            CreateControl(true, 7);
        }
        /// <summary>
        /// Loads last year's credit figures into the read-only style _ly controls. It fetches one
        /// record, not ten slots, and writes each field into its _ly control, mostly with a
        /// grouping format.
        /// </summary>
        public void GetPrevYearData()
        {
            // objPersonalTaxCredits is a member of the form, not a local, so after this method it
            // holds last year's record; any code that later reads it for the current year must
            // reload it first.
            objPersonalTaxCredits.InitDatabaseField();
            // The year id passed is BriteRel.LastYrPTaxYearID, while the tax year is still
            // BriteRel.TaxYear; swapping in PTaxYearID would fill the _ly controls with the
            // current year's values.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The "#,###,###,####" format groups digits with the current culture's separator and
            // has no zero placeholder, so 1234567 shows as "1,234,567" under a comma culture, 950
            // shows as "950", and 0 shows as an empty box rather than "0".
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
            // These two controls, with txt_compensationO_ly and txt_totaldeductionsO_ly below, are
            // written again further down from the fields ending in O, so the text set here is
            // replaced before the method returns.
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // The "##" format has no zero placeholder, so a count of 0 shows as an empty box and 3
            // shows as "3". The same holds for the spouse relative count and the incapacitated
            // child count.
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
            // Sea days use "###", so 0 days shows as empty and 183 shows as "183"; there is no
            // grouping because the format has no comma.
            txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            // Totals use the same grouping format as the other amounts, so a zero total also shows
            // as an empty box.
            txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
            // These four assignments come after the earlier writes to the same controls, so
            // txt_totaldeductionsO_ly, txt_compensationO_ly, txt_insdeductionO_ly and
            // txt_publicdeductionO_ly finally show the O fields. Moving these lines above the
            // earlier ones would change what the user sees.
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();
            // No format string is given, so the text is the default ToString of the nursinghome1
            // value.
            medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();
            // Unlike the tuition flags this test does not trim, so only the exact text "Yes"
            // checks the box; "Yes " or "yes" leaves it unchecked. A null yomrelief compares
            // unequal here and simply leaves the box unchecked.
            if (objPersonalTaxCredits.yomrelief == "Yes")
            {
                chk_yomrelief_ly.Checked = true;
            }
            else {
                chk_yomrelief_ly.Checked = false;
            }

            // The "#,###,###0" format ends with a zero placeholder, so these four fields show 0 as
            // "0" rather than empty, while 1234 still shows as "1,234" under a comma culture.
            // Changing them to the format used above would blank out zero values.
            txt_nonroutinedentalexpenses_ly.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            txt_realtimeclaimed_ly.Text = objPersonalTaxCredits.realtimeclaimed.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSelf_ly.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSpouse_ly.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();

        }
    }
}
