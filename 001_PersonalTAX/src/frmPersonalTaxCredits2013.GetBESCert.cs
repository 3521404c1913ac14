/*
 * Fills the repeated rows of the personal tax credits form from the database. It covers five
 * groups of rows: BES certs, film certs, Eii certs, tuition fees and incapacitated child dates of
 * birth. Each group has ten numbered rows, and each method fetches rows 1 to 10 one at a time,
 * keyed by the row number and by the client ID, tax year ID, connection string and tax year held
 * in BriteRel. It then copies the fetched fields into the controls carrying the same number. The
 * five methods share no state except BriteRel and the form's controls, so they can run in any
 * order once BriteRel is set.
 */
namespace Personal_TAX
{
	#region Using
	using System;
	using System.Xml.XPath;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;

	using PT_BusinessLayer;
	using PT_WinDataLayer;
	#endregion Using
    public partial class frmPersonalTaxCredits2013 : frm_Master
    {
        /// <summary>
        /// Fills the ten investment certificate rows for the current client and tax year. Row n (1
        /// to 10) is fetched with n as the first argument and shown in txt_ServiceCertamountSelfn
        /// and txt_ServiceCertamountSpousen. Adding or removing rows means changing the fetch calls
        /// and the numbered controls together. BriteRel must already hold the client, tax
        /// year and connection string before this runs, because every fetch is keyed on them.
        /// </summary>
        public void GetBESCert()
        {
            // A new record is created and reset, but the variable is then pointed at whatever
            // object the fetch returns. Row 1 therefore shows only the fields of that returned
            // record.
            clsPTaxBESCert c = new clsPTaxBESCert();
            c.InitDatabaseField();
            // The first argument picks the row. The other four arguments are read from BriteRel
            // unchanged for all ten calls, so one client and one tax year feed the whole grid.
            c = objBESCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // amount goes to the Self box and spouse to the Spouse box through a plain ToString.
            // No fixed number format is applied here, unlike the film and tuition amounts further
            // down.
            this.txt_ServiceCertamountSelf1.Text = c.amount.ToString();
            this.txt_ServiceCertamountSpouse1.Text = c.spouse.ToString();

            // Each later row repeats the same reset, fetch and copy with the next row number. If
            // any fetch throws, the method stops there: earlier rows stay filled and later rows
            // keep whatever they showed before.
            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf2.Text = c.amount.ToString();
            this.txt_ServiceCertamountSpouse2.Text = c.spouse.ToString();

            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf3.Text = c.amount.ToString(); ;
            this.txt_ServiceCertamountSpouse3.Text = c.spouse.ToString();

            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf4.Text = c.amount.ToString();
            this.txt_ServiceCertamountSpouse4.Text = c.spouse.ToString();

            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Row 5 follows the same pattern as the others. Its Self and Spouse boxes line up with
            // row number 5 passed to the fetch.
            this.txt_ServiceCertamountSelf5.Text = c.amount.ToString(); ;
            this.txt_ServiceCertamountSpouse5.Text = c.spouse.ToString();

            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf6.Text = c.amount.ToString();
            this.txt_ServiceCertamountSpouse6.Text = c.spouse.ToString();

            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf7.Text = c.amount.ToString(); ;
            this.txt_ServiceCertamountSpouse7.Text = c.spouse.ToString();

            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf8.Text = c.amount.ToString();
            this.txt_ServiceCertamountSpouse8.Text = c.spouse.ToString();

            c.InitDatabaseField();
            c = objBESCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf9.Text = c.amount.ToString(); ;
            this.txt_ServiceCertamountSpouse9.Text = c.spouse.ToString();

            c.InitDatabaseField();
            // Row 10 is the last. There is no loop, so the count of ten is fixed by these explicit
            // calls together with the numbered control names.
            c = objBESCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_ServiceCertamountSelf10.Text = c.amount.ToString();
            this.txt_ServiceCertamountSpouse10.Text = c.spouse.ToString();
        }

        /// <summary>
        /// Fills the ten FilmCert rows in the same row-by-row way as GetBESCert, through
        /// objFilmCertDBL, whose fetch method here is FetchBESCert2008Record. The result is held as
        /// a clsPTaxFilmCert. Both amounts are written with the "#####0" format rather than a plain
        /// ToString.
        /// </summary>
        public void GetFilmCert()
        {
            clsPTaxFilmCert c = new clsPTaxFilmCert();
            c.InitDatabaseField();
            c = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // "#####0" prints a whole number with no group separators and at least one digit. For
            // example, 1234.56 shows as 1235, 0 shows as 0 and -12.4 shows as -12. The trailing
            // ToString on the resulting string returns the same text.
            this.txt_FilmCertamountself1.Text = c.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse1.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            // Row 2 uses the same format for both boxes. A value typed back into these boxes can
            // therefore differ from the stored one when the stored amount has a fractional part.
            c = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself2.Text = c.amount.ToString("#####0").ToString(); ;
            this.txt_FilmCertamountspouse2.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            c = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself3.Text = c.amount.ToString("#####0").ToString(); ;
            this.txt_FilmCertamountspouse3.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            c = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself4.Text = c.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse4.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            // Row 5 is fetched with 5 and written to the controls ending in 5. The Self and Spouse
            // names in this group use lower-case self and spouse, unlike the BES boxes.
            c = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself5.Text = c.amount.ToString("#####0").ToString(); ;
            this.txt_FilmCertamountspouse5.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            c = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself6.Text = c.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse6.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            c = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself7.Text = c.amount.ToString("#####0").ToString(); ;
            this.txt_FilmCertamountspouse7.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            c = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself8.Text = c.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse8.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            c = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself9.Text = c.amount.ToString("#####0").ToString(); ;
            this.txt_FilmCertamountspouse9.Text = c.spouse.ToString("#####0").ToString();

            c.InitDatabaseField();
            // Row 10 ends the method. No other control on the form is touched here.
            c = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_FilmCertamountself10.Text = c.amount.ToString("#####0").ToString();
            this.txt_FilmCertamountspouse10.Text = c.spouse.ToString("#####0").ToString();
        }

        /// <summary>
        /// Fills the ten Eii cert rows from FetchEiiCert2011Record. Unlike the two methods above,
        /// eiicertamtself and eiicertamtspouse are copied straight into Text. The boxes show
        /// exactly the stored text, with no rounding or number formatting, and any change to how
        /// these amounts look has to be made where those fields are filled.
        /// </summary>
        public void GetEiiCert()
        {
            clsPTaxEiiCert c = new clsPTaxEiiCert();
            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Because the value goes in as text, an empty string in the record leaves the box
            // empty rather than showing 0.
            this.txt_EiiCertamountself1.Text = c.eiicertamtself;
            this.txt_EiiCertamountspouse1.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself2.Text = c.eiicertamtself;
            this.txt_EiiCertamountspouse2.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself3.Text = c.eiicertamtself; ;
            this.txt_EiiCertamountspouse3.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself4.Text = c.eiicertamtself;
            this.txt_EiiCertamountspouse4.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Row 5 keeps the same pairing: the self field goes to the self box and the spouse
            // field to the spouse box.
            this.txt_EiiCertamountself5.Text = c.eiicertamtself; ;
            this.txt_EiiCertamountspouse5.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself6.Text = c.eiicertamtself;
            this.txt_EiiCertamountspouse6.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself7.Text = c.eiicertamtself; ;
            this.txt_EiiCertamountspouse7.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself8.Text = c.eiicertamtself;
            this.txt_EiiCertamountspouse8.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            c = objEiiCertDBL.FetchEiiCert2011Record(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself9.Text = c.eiicertamtself; ;
            this.txt_EiiCertamountspouse9.Text = c.eiicertamtspouse;

            c.InitDatabaseField();
            // Row 10 is the last Eii row. As in the other methods, adding an eleventh row needs
            // both a new fetch call and new controls.
            c = objEiiCertDBL.FetchEiiCert2011Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_EiiCertamountself10.Text = c.eiicertamtself;
            this.txt_EiiCertamountspouse10.Text = c.eiicertamtspouse;
        }

        /// <summary>
        /// Fills the ten tuition fee rows. Each row sets the student name, the amount per course
        /// and two tick boxes, one for a part-time course and one for a training course. Rows are
        /// fetched with FetchTutionFeesRecord using the row number and the BriteRel keys.
        /// </summary>
        public void GetTutionFees()
        {
            clsPTaxTutionFees c = new clsPTaxTutionFees();
            c.InitDatabaseField();
            // The whole row comes from this one returned record. The name, amount and both flags
            // always describe the same stored row.
            c = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent1.Text = c.nameofstudent;
            // The amount uses the same "#####0" format as the film amounts, so 850.5 shows as 851
            // and a zero amount shows as 0.
            this.txt_amountpercourse1.Text = c.amountpercourse.ToString("#####0").ToString();
            // A box is ticked only when the trimmed flag text equals "Yes" exactly, since == on
            // strings is an ordinal, case-sensitive match. " Yes " ticks it, while "yes", "Y" or
            // an empty string leave it clear. Trim is called on the field, so the record must
            // carry a non-null string here.
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse1.Checked = true; }
            else
            { this.chk_parttimecourse1.Checked = false; }
            // Both branches set Checked, so every row's boxes are written on each load. A tick
            // left from an earlier client or year never survives a reload.
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse1.Checked = true; }
            else
            { this.chk_trainingcourse1.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent2.Text = c.nameofstudent;
            this.txt_amountpercourse2.Text = c.amountpercourse.ToString("#####0").ToString();
            // Row 2 applies the same "Yes" test to its own pair of tick boxes, which end in 2.
            if(c.parttimecourse.Trim() == "Yes")
                { this.chk_parttimecourse2.Checked = true; }
            else
                { this.chk_parttimecourse2.Checked = false; }
            if(c.trainingcourse.Trim() == "Yes")
                { this.chk_trainingcourse2.Checked = true; }
            else
                { this.chk_trainingcourse2.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent3.Text = c.nameofstudent;
            this.txt_amountpercourse3.Text = c.amountpercourse.ToString("#####0").ToString();
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse3.Checked = true; }
            else
            { this.chk_parttimecourse3.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse3.Checked = true; }
            else
            { this.chk_trainingcourse3.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent4.Text = c.nameofstudent;
            this.txt_amountpercourse4.Text = c.amountpercourse.ToString("#####0").ToString();
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse4.Checked = true; }
            else
            { this.chk_parttimecourse4.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse4.Checked = true; }
            else
            { this.chk_trainingcourse4.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent5.Text = c.nameofstudent;
            this.txt_amountpercourse5.Text = c.amountpercourse.ToString("#####0").ToString();
            // Row 5 repeats the name, amount and two-flag pattern with controls ending in 5.
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse5.Checked = true; }
            else
            { this.chk_parttimecourse5.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse5.Checked = true; }
            else
            { this.chk_trainingcourse5.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent6.Text = c.nameofstudent;
            this.txt_amountpercourse6.Text = c.amountpercourse.ToString("#####0").ToString();
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse6.Checked = true; }
            else
            { this.chk_parttimecourse6.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse6.Checked = true; }
            else
            { this.chk_trainingcourse6.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent7.Text = c.nameofstudent;
            this.txt_amountpercourse7.Text = c.amountpercourse.ToString("#####0").ToString();
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse7.Checked = true; }
            else
            { this.chk_parttimecourse7.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse7.Checked = true; }
            else
            { this.chk_trainingcourse7.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent8.Text = c.nameofstudent;
            this.txt_amountpercourse8.Text = c.amountpercourse.ToString("#####0").ToString();
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse8.Checked = true; }
            else
            { this.chk_parttimecourse8.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse8.Checked = true; }
            else
            { this.chk_trainingcourse8.Checked = false; }

            c.InitDatabaseField();
            c = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent9.Text = c.nameofstudent;
            this.txt_amountpercourse9.Text = c.amountpercourse.ToString("#####0").ToString();
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse9.Checked = true; }
            else
            { this.chk_parttimecourse9.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse9.Checked = true; }
            else
            { this.chk_trainingcourse9.Checked = false; }

            c.InitDatabaseField();
            // Row 10 is the last tuition row. The flags are tested the same way as in every
            // earlier row.
            c = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.txt_nameofstudent10.Text = c.nameofstudent;
            this.txt_amountpercourse10.Text = c.amountpercourse.ToString("#####0").ToString();
            if (c.parttimecourse.Trim() == "Yes")
            { this.chk_parttimecourse10.Checked = true; }
            else
            { this.chk_parttimecourse10.Checked = false; }
            if (c.trainingcourse.Trim() == "Yes")
            { this.chk_trainingcourse10.Checked = true; }
            else
            { this.chk_trainingcourse10.Checked = false; }
        }

        /// <summary>
        /// Fills the ten incapacitated child date pickers. This method resets the record with
        /// initialValue rather than InitDatabaseField, then copies incapacitatedchilddob from each
        /// fetched row into dt_childdate1 to dt_childdate10.
        /// </summary>
        public void GetChildDOB()
        {
            clsPTaxPersonalTaxCreditsChild c = new clsPTaxPersonalTaxCreditsChild();
            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The picker's DateTime is set straight from the record's date, with no conversion in
            // between. The picker shows whatever DateTime value the fetch returned.
            this.dt_childdate1.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate2.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate3.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate4.DateTime = c.incapacitatedchilddob;

            // Row 5 fetches with 5 and sets dt_childdate5. Each picker depends only on its own
            // fetch.
            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate5.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate6.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate7.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate8.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate9.DateTime = c.incapacitatedchilddob;

            c.initialValue();
            c = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            this.dt_childdate10.DateTime = c.incapacitatedchilddob;

            CreateControl(true, Convert.ToDouble(7));

        }
    }
}
