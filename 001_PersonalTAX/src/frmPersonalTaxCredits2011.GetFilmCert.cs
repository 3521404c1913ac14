/*
 * Loads saved tax-credit data for the current client into this form's controls. Three methods fill
 * ten numbered rows each, and GetPrevYearData fills the _ly controls. Each method reads its
 * client, year ID, connection string and tax year from BriteRel and calls a data-layer fetch. It
 * then copies the returned object's fields into text boxes and check boxes whose names end in the
 * slot number or in _ly. GetPrevYearData also replaces the form-level objPersonalTaxCredits, so
 * after it runs that field holds the record fetched by BriteRel.LastYrPTaxYearID.
 */
namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2011
    {
        /// <summary>
        /// Fills the ten film-certificate rows, a self amount and a spouse amount for each, with
        /// one fetch per row. Calling it again rewrites all twenty boxes, so anything typed into
        /// them since the last load is replaced by the stored values.
        /// </summary>
        public void GetFilmCert()
        {

            // A fresh object is created so the first InitDatabaseField call below has an instance
            // to act on; each later call acts on the object that the previous fetch returned.
            PT_BusinessLayer.clsPTaxFilmCert objFilmCert = new PT_BusinessLayer.clsPTaxFilmCert();

            objFilmCert.InitDatabaseField();
            // The first argument is the slot number and must match the numeric suffix of the text
            // boxes below. ClientID, PTaxYearID, ConnectionString and TaxYear must already be set
            // in BriteRel before this method runs.
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The custom format "#####0" prints the value with no group separators, at least one
            // digit and no decimals. For example, 0 shows as "0", 1234567 as "1234567", and a
            // fractional 1234.6 as "1235".
            txt_FilmCertamountself1.Text = objFilmCert.amount.ToString("#####0").ToString();
            // The spouse amount comes from the same fetched record and uses the same format, so
            // each self and spouse pair always comes from one fetch.
            txt_FilmCertamountspouse1.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            // Slot 2 repeats the pattern with only the slot number changed. Each fetch must return
            // a non-null object, because its fields are read straight away and the next block
            // calls InitDatabaseField on it.
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself2.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse2.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself3.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse3.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself4.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse4.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself5.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse5.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself6.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse6.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself7.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse7.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself8.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse8.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself9.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse9.Text = objFilmCert.spouse.ToString("#####0").ToString();

            objFilmCert.InitDatabaseField();
            // Slot 10 is the last one this method reads, so an eleventh certificate would need its
            // own pair of boxes and a block like these.
            objFilmCert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_FilmCertamountself10.Text = objFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse10.Text = objFilmCert.spouse.ToString("#####0").ToString();

        }


        /// <summary>
        /// Fills the ten Eii-certificate rows in the same slot-by-slot way as GetFilmCert, but
        /// through FetchEiiCert2011Record. The stored values are shown as text rather than
        /// reformatted as numbers.
        /// </summary>
        public void GetEiiCert()
        {


            PT_BusinessLayer.clsPTaxEiiCert objEiiCert = new PT_BusinessLayer.clsPTaxEiiCert();

            objEiiCert.InitDatabaseField();
            // This uses the same argument order as the film fetch, with the slot number first, so
            // slot 1 here feeds the boxes ending in 1.
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // eiicertamtself is assigned to Text without any conversion, so it already holds text
            // and appears exactly as stored, including any spacing or separators. Unlike the film
            // rows, no "#####0" rounding is applied.
            txt_EiiCertamountself1.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse1.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            // Slots 2 to 10 repeat this block. As with the film rows, every slot's fetch must
            // return an object, since its fields are read directly.
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself2.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse2.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself3.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse3.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself4.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse4.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself5.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse5.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself6.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse6.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself7.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse7.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself8.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse8.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself9.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse9.Text = objEiiCert.eiicertamtspouse;

            objEiiCert.InitDatabaseField();
            objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_EiiCertamountself10.Text = objEiiCert.eiicertamtself;
            txt_EiiCertamountspouse10.Text = objEiiCert.eiicertamtspouse;

        }



        /// <summary>
        /// Fills ten tuition rows, each with a student name, a course amount and a part-time check
        /// box, using one FetchTutionFeesRecord call per slot.
        /// </summary>
        public void GetTutionFees()
        {
            PT_BusinessLayer.clsPTaxTutionFees objTutionFees = new PT_BusinessLayer.clsPTaxTutionFees();

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The name is copied as stored, so an empty string leaves the box blank.
            txt_nameofstudent1.Text = objTutionFees.nameofstudent;
            // This uses the same "#####0" format as the film amounts, so a zero amount shows "0"
            // here, while the _ly formats further down leave zero blank.
            txt_amountpercourse1.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            // Trim removes surrounding spaces before an exact, case-sensitive comparison: "Yes"
            // and " Yes " check the box, while "yes", "Y" or an empty string clear it.
            // parttimecourse must not be null here, because Trim is called on it.
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse1.Checked = true;
            }
            else
            {
                // The box is cleared explicitly so that a check left from an earlier load, or set
                // by the user, does not survive a reload.
                chk_parttimecourse1.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            // Slots 2 to 10 repeat the same fetch, copy and trimmed "Yes" test, each writing to
            // the controls that carry its own slot number.
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent2.Text = objTutionFees.nameofstudent;
            txt_amountpercourse2.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse2.Checked = true;
            }
            else
            {
                chk_parttimecourse2.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent3.Text = objTutionFees.nameofstudent;
            txt_amountpercourse3.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse3.Checked = true;
            }
            else
            {
                chk_parttimecourse3.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent4.Text = objTutionFees.nameofstudent;
            txt_amountpercourse4.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse4.Checked = true;
            }
            else
            {
                chk_parttimecourse4.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent5.Text = objTutionFees.nameofstudent;
            txt_amountpercourse5.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse5.Checked = true;
            }
            else
            {
                chk_parttimecourse5.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent6.Text = objTutionFees.nameofstudent;
            txt_amountpercourse6.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse6.Checked = true;
            }
            else
            {
                chk_parttimecourse6.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent7.Text = objTutionFees.nameofstudent;
            txt_amountpercourse7.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse7.Checked = true;
            }
            else
            {
                chk_parttimecourse7.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent8.Text = objTutionFees.nameofstudent;
            txt_amountpercourse8.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse8.Checked = true;
            }
            else
            {
                chk_parttimecourse8.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent9.Text = objTutionFees.nameofstudent;
            txt_amountpercourse9.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse9.Checked = true;
            }
            else
            {
                chk_parttimecourse9.Checked = false;
            }

            objTutionFees.InitDatabaseField();
            // Slot 10 is the last tuition row this method reads.
            objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_nameofstudent10.Text = objTutionFees.nameofstudent;
            txt_amountpercourse10.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
            if (objTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse10.Checked = true;
            }
            else
            {
                chk_parttimecourse10.Checked = false;
            }

        }


        /// <summary>
        /// Fills the _ly controls from the record fetched with BriteRel.LastYrPTaxYearID. Each
        /// numeric field gets its own text box, and medit_nursinghome1_ly and chk_yomrelief_ly are
        /// set at the end.
        /// </summary>
        public void GetPrevYearData()
        {
            // objPersonalTaxCredits is a form field, not a local, so it must already hold an
            // object when this runs. InitDatabaseField acts on that existing instance before the
            // fetch result replaces it.
            objPersonalTaxCredits.InitDatabaseField();
            // LastYrPTaxYearID is passed where the other fetches pass PTaxYearID, so this record
            // is looked up by that ID. The reassignment changes shared form state: code that later
            // reads objPersonalTaxCredits sees this record until it is loaded again.
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The format "#,###,###,####" has no 0 placeholder, so a zero amount gives an empty
            // string and the box stays blank. Other values are rounded to whole units and get the
            // culture's group separator; under a culture that groups by three with commas, 1234567
            // becomes "1,234,567".
            txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
            txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
            txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
            txt_amtmedinsuranceself_ly.Text = objPersonalTaxCredits.amtmedinsuranceself.ToString("#,###,###,####").ToString();
            txt_amtmedinsurancespouse_ly.Text = objPersonalTaxCredits.amtmedinsurancespouse.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
            txt_amtshareself_ly.Text = objPersonalTaxCredits.amtshareself.ToString("#,###,###,####").ToString();
            txt_amtsharespouse_ly.Text = objPersonalTaxCredits.amtsharespouse.ToString("#,###,###,####").ToString();
            txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            txt_approvedbodies_ly.Text = objPersonalTaxCredits.approvedbodies.ToString("#,###,###,####").ToString();
            txt_approvedbodiesspouse_ly.Text = objPersonalTaxCredits.approvedbodiesspouse.ToString("#,###,###,####").ToString();
            txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            // Counts use "##": 0 shows as blank and 3 as "3". A wider value such as 123 still
            // prints in full, because a custom format never cuts off leading digits.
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
            // Day counts use "###", which behaves the same way: blank for zero and no group
            // separator.
            txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            // Totals are shown exactly as the fetched record holds them; this method does not sum
            // the fields above.
            txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            txt_approvedcharities_ly.Text = objPersonalTaxCredits.approvedcharities.ToString("#,###,###,####").ToString();
            txt_approvedcharitiesspouse_ly.Text = objPersonalTaxCredits.approvedcharitiesspouse.ToString("#,###,###,####").ToString();
            txt_amtmedagetaxself_ly.Text = objPersonalTaxCredits.amtmedagetaxself.ToString("#,###,###,####").ToString();
            txt_amtmedagetaxspouse_ly.Text = objPersonalTaxCredits.amtmedagetaxspouse.ToString("#,###,###,####").ToString();
            txt_amtmedcontribself_ly.Text = objPersonalTaxCredits.amtmedcontribself.ToString("#,###,###,####").ToString();
            txt_amtmedcontribspouse_ly.Text = objPersonalTaxCredits.amtmedcontribspouse.ToString("#,###,###,####").ToString();
            txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();

            // These four boxes take the fields with the O suffix from the same record, using the
            // same blank-for-zero grouped format.
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();


            // No format string is given here, so the text follows the value's own default
            // conversion rather than the amount formats above.
            medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();

            // Unlike the tuition rows, no Trim is applied, so only the exact text "Yes" checks the
            // box. "Yes " with a trailing space, or "yes", leaves it unchecked.
            if (objPersonalTaxCredits.yomrelief == "Yes")
            {
                chk_yomrelief_ly.Checked = true;
            }
            else
            {
                // The box is cleared explicitly so that a check from an earlier load does not
                // remain.
                chk_yomrelief_ly.Checked = false;
            }

        }
    }
}
