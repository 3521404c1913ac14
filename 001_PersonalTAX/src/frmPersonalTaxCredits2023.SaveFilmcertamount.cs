/*
 * Saves three groups of ten entries from a personal tax credits form through the business layer,
 * each for the client and tax year held in BriteRel. Each save method first calls a delete for
 * that client and year, then walks ten numbered control sets in order. It copies each set's values
 * into one reused record object and passes that object to a data object with its slot number. Film
 * certificate and tuition fee slots are passed for all ten sets whatever they contain, while child
 * rows are passed only for date pickers that hold a date. Every call uses the same ClientID,
 * PTaxYearID, ConnectionString and TaxYear read from BriteRel.
 */
using PT_BusinessLayer;
using System;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Writes the ten self and spouse film certificate amounts on the form for the current
        /// client and tax year. Row n reads txt_FilmCertamountselfn and txt_FilmCertamountspousen
        /// and is saved under slot n, so the text box suffix and the slot number must stay in step
        /// when a row is added or moved.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // One record object serves all ten rows and is never recreated. Each row assigns only
            // amount, spouse, ClientID and PTaxYearID; any other field of the record holds
            // whatever the preceding InitDatabaseField call left there.
            clsPTaxFilmCert clsPTaxFilmCert = new clsPTaxFilmCert();
            // The delete is issued once, before any save, with the same ClientID, PTaxYearID,
            // connection string and tax year that every save below passes. An exception from any
            // call ends the method, and the rows after it are not written.
            objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            // Text is trimmed before conversion, so "  250.50 " and "250.50" reach SetDoubleValue
            // identically. How a blank box converts is up to SetDoubleValue, and the row is passed
            // to the save either way.
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // ClientID and PTaxYearID are assigned after InitDatabaseField in every block, so each
            // saved row carries the current BriteRel keys whatever that call does to them.
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The first argument is the slot number, 1 here; it matches the suffix of the two text
            // boxes read just above.
            objFilmCertDBL.SaveFilmCert2008Records(1, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            // Slot 2 reads the second pair of text boxes, and the pattern repeats unchanged
            // through slot 10. A change to one block, such as a new field, has to be made in all
            // ten.
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(2, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The self and spouse boxes are read independently, so a slot can be saved with a
            // spouse amount and no self amount, or the reverse.
            objFilmCertDBL.SaveFilmCert2008Records(4, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // SaveFilmCert2008Records is called for slot 5 even when both its boxes are empty.
            // Nothing in this method skips a row, so ten save calls are made on every run.
            objFilmCertDBL.SaveFilmCert2008Records(5, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxFilmCert.InitDatabaseField();
            clsPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            clsPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            clsPTaxFilmCert.ClientID = BriteRel.ClientID;
            clsPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 10 is the last; exactly ten text box pairs are read here, so an eleventh film
            // certificate row on the form would need its own block.
            objFilmCertDBL.SaveFilmCert2008Records(10, clsPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        public void SaveCertsyearbefore()
        {
        }

        /// <summary>
        /// Writes the ten tuition fee rows on the form for the current client and tax year, using
        /// the same delete-then-save-by-slot order as the film certificate method above. Each row
        /// stores the trimmed student name, the course amount converted by SetDoubleValue, and two
        /// check boxes turned into the strings "Yes" and "No".
        /// </summary>
        public void SaveTutionFees()
        {
            // A single record is reused for all ten rows. Only nameofstudent, amountpercourse,
            // parttimecourse, trainingcourse, ClientID and PTaxYearID are assigned per row.
            clsPTaxTutionFees clsPTaxTutionFees = new clsPTaxTutionFees();
            // Issued once before the first save, keyed on the same client, year id, connection and
            // tax year that every SaveTutionFeesRecords call below passes.
            objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            // The name is stored trimmed but otherwise as typed. An empty box gives an empty name,
            // and the row is still saved.
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // The flag is stored as text, not as a bool: Checked true gives "Yes" and false gives
            // "No". Both flags are written in every row, so an untouched row carries "No" twice.
            if (chk_parttimecourse1.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            // This flag is set independently of the part-time flag. For example, ticking both
            // boxes saves parttimecourse "Yes" and trainingcourse "Yes" for the same student.
            if (chk_trainingcourse1.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Slot n always reads txt_nameofstudentn, txt_amountpercoursen, chk_parttimecoursen
            // and chk_trainingcoursen; here n is 1.
            objTutionFeesDBL.SaveTutionFeesRecords(1, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            // Check box values from the previous row cannot carry into this one, because both
            // flags are assigned in every block through an if/else.
            if (chk_parttimecourse2.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse2.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(2, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse3.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // The slot number is passed as a literal in each block. Renumbering the controls
            // without changing these literals would save rows under the wrong slot.
            objTutionFeesDBL.SaveTutionFeesRecords(3, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse4.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(4, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse5.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // As with film certificates, no block checks whether its row is empty, so ten
            // SaveTutionFeesRecords calls are made each time. A blank row is passed with an empty
            // name and both flags "No".
            objTutionFeesDBL.SaveTutionFeesRecords(5, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse6.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(6, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse7.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(7, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse8.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(8, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse9.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(9, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            clsPTaxTutionFees.InitDatabaseField();
            clsPTaxTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            clsPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            if (chk_parttimecourse10.Checked == true)
                clsPTaxTutionFees.parttimecourse = "Yes";
            else
                clsPTaxTutionFees.parttimecourse = "No";
            if (chk_trainingcourse10.Checked == true)
                clsPTaxTutionFees.trainingcourse = "Yes";
            else
                clsPTaxTutionFees.trainingcourse = "No";
            clsPTaxTutionFees.ClientID = BriteRel.ClientID;
            clsPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 10 ends the tuition rows; the tenth set of controls is the last one read.
            objTutionFeesDBL.SaveTutionFeesRecords(10, clsPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Writes the incapacitated child rows for the current client and tax year, one row per
        /// date picker that holds a date. Unlike the two methods above, a slot is skipped when its
        /// picker test fails, so fewer than ten rows can be saved.
        /// </summary>
        public void SaveChildDateDOB()
        {
            // The record is created once, and block 1 uses it fresh. Blocks 2 to 10 call
            // initialValue first because the object may still hold values assigned for an earlier
            // slot.
            clsPTaxPersonalTaxCreditsChild PTaxPersonalTaxCreditsChild1 = new clsPTaxPersonalTaxCreditsChild();
            // The delete runs before any date check, so if all ten pickers are empty the delete
            // still happens and no save call is made.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Convert.ToDateTime on a null string returns DateTime.MinValue, so this test saves
            // the slot only when SetDateTimeValue gives something other than MinValue. What
            // SetDateTimeValue returns for a cleared picker decides whether that picker is
            // skipped.
            if (SetDateTimeValue(dt_childdate1.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                // The stored date comes from a second SetDateTimeValue call on the same picker
                // value used in the test.
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo is the slot number, not a running count, so skipped slots leave gaps.
                // With dates only in pickers 1, 4 and 7, the saved rows have OrderNo 1, 4 and 7.
                PTaxPersonalTaxCreditsChild1.OrderNo = 1;
                // The PPSN text is read only when the matching picker passes the date test. A PPSN
                // typed against an empty picker is not saved.
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();
                // Unlike the film certificate and tuition saves, this call takes the record first
                // and the slot number second. The slot passed always equals the OrderNo just set.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate2.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                PTaxPersonalTaxCreditsChild1.OrderNo = 2;
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate3.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
                PTaxPersonalTaxCreditsChild1.OrderNo = 3;
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate4.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                PTaxPersonalTaxCreditsChild1.OrderNo = 4;
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();
                // Each of slots 2 to 10 is tested on its own picker only, so an empty picker in
                // the middle does not stop later slots from being saved.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate5.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // In this block and in blocks 6 and 9 the PPSN is assigned before OrderNo. Both
                // are set before the save call, so this order does not change what is passed.
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn5.Text.Trim();
                PTaxPersonalTaxCreditsChild1.OrderNo = 5;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate6.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                PTaxPersonalTaxCreditsChild1.OrderNo = 6;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate7.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                PTaxPersonalTaxCreditsChild1.OrderNo = 7;
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate8.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                PTaxPersonalTaxCreditsChild1.OrderNo = 8;
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate9.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                PTaxPersonalTaxCreditsChild1.OrderNo = 9;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate10.DateTime) != Convert.ToDateTime((string)null))
            {
                PTaxPersonalTaxCreditsChild1.initialValue();
                PTaxPersonalTaxCreditsChild1.ClientID = BriteRel.ClientID;
                PTaxPersonalTaxCreditsChild1.PTaxYearID = BriteRel.PTaxYearID;
                PTaxPersonalTaxCreditsChild1.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                PTaxPersonalTaxCreditsChild1.OrderNo = 10;
                PTaxPersonalTaxCreditsChild1.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                // Slot 10 is the last picker read; ten is the most child rows this method can save
                // in one run.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(PTaxPersonalTaxCreditsChild1, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
        }
    }
}
