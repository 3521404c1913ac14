/*
 * Reads the ten-row credit grids of the 2014 personal tax credits form and saves each row through
 * the form's data-layer objects. Each save method creates one business-layer record and reuses it
 * for all rows. For each row it calls the record's init method, fills the record from that row's
 * text boxes, check boxes or date picker, and sets the client and tax-year keys from BriteRel. It
 * then passes the record with the row number, connection string and tax year to the matching save
 * call. The child-date method differs: it first deletes the stored child rows, then saves only the
 * rows whose date passes a check.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        #region Save Private Methods
        
        /// <summary>
        /// Saves the service-certificate grid. It takes the self and spouse amount boxes row by row
        /// and hands each pair to objBESCertDBL.SaveBESCert2008Records, with the row number as the
        /// first argument. Amounts are passed as trimmed strings, not numbers, so any parsing or
        /// handling of empty text happens outside this method.
        /// </summary>
        public void SaveServicecertamount()
        {
            // A single record instance serves every row: each save call below receives this same
            // object after its amount fields have been overwritten.
            PT_BusinessLayer.clsPTaxBESCert objBESCert = new PT_BusinessLayer.clsPTaxBESCert();
            // ClientID and PTaxYearID are assigned only here, before the first InitDatabaseField
            // call, and are not set again for later rows. Keep this in mind before changing what
            // InitDatabaseField touches.
            objBESCert.ClientID = BriteRel.ClientID;
            objBESCert.PTaxYearID = BriteRel.PTaxYearID;
            // InitDatabaseField runs at the start of each row, before that row's amount and spouse
            // values are assigned. The values set after it are the ones passed to the save call.
            objBESCert.InitDatabaseField();
            // Trim drops leading and trailing spaces, so a box holding "  120 " is sent as "120",
            // and a box holding only spaces is sent as an empty string.
            objBESCert.amount = txt_ServiceCertamountSelf1.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse1.Text.Trim();
            // Row 1 is written here. The first argument is the row number, and the connection
            // string and tax year from BriteRel choose the store and year the data layer writes
            // to.
            objBESCertDBL.SaveBESCert2008Records(1, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
	    objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            // The row number passed here must match the numeric suffix of the text boxes read just
            // above. Keep the two in step when rows are added or reordered.
            objBESCertDBL.SaveBESCert2008Records(2, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf2.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse2.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(2, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf3.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse3.Text.Trim();
            // The same three steps (init, assign the pair, save with the row number) repeat for
            // each remaining row up to 10.
            objBESCertDBL.SaveBESCert2008Records(3, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf4.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse4.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(4, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf5.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse5.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(5, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf6.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse6.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(6, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf7.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse7.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(7, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf8.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse8.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(8, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf9.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse9.Text.Trim();
            objBESCertDBL.SaveBESCert2008Records(9, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objBESCert.InitDatabaseField();
            objBESCert.amount = txt_ServiceCertamountSelf10.Text.Trim();
            objBESCert.spouse = txt_ServiceCertamountSpouse10.Text.Trim();
            // Row 10 is the last one handled. An exception thrown by any save call ends the method
            // at that point, so rows after it are not written and no result is returned to the
            // caller.
            objBESCertDBL.SaveBESCert2008Records(10, objBESCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Saves the film-certificate grid in row order 1 to 10 through
        /// objFilmCertDBL.SaveFilmCert2008Records. Unlike the service grid, each amount is passed
        /// through SetDoubleValue before it is assigned. The client and tax-year keys are also set
        /// again on every row, after InitDatabaseField.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // One record object is reused for all ten rows, as in the service grid.
            PT_BusinessLayer.clsPTaxFilmCert objFilmCert = new PT_BusinessLayer.clsPTaxFilmCert();
            // InitDatabaseField is called before the key fields are set. The ClientID and
            // PTaxYearID assigned below are therefore the values this row is saved with, whatever
            // the init call does to them.
            objFilmCert.InitDatabaseField();
            // SetDoubleValue turns the trimmed box text into the value stored in amount. What it
            // returns for empty or non-numeric text decides what this row saves.
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            // The spouse amount is converted the same way and independently, so one side can be
            // filled while the other is left blank.
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 1 is written with the keys just set. The same block repeats for rows 2 to 10,
            // each with its own box suffix and row number.
            objFilmCertDBL.SaveFilmCert2008Records(1, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(2, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Every row is saved whether or not its boxes hold text. No row is skipped based on
            // its content.
            objFilmCertDBL.SaveFilmCert2008Records(4, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // This is the last film row. If any earlier save call throws, this point is never
            // reached and the later rows stay unsaved.
            objFilmCertDBL.SaveFilmCert2008Records(10, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        /// <summary>
        /// Saves the EII certificate grid row by row through objEiiCertDBL.SaveEiiCert2011Records.
        /// The values stay as trimmed strings, as in the service grid, while the keys are set again
        /// on each row after the init call, as in the film grid.
        /// </summary>
        public void SaveEiicertamount()
        {
            // As in the other grids, one instance is filled and saved ten times in turn.
            PT_BusinessLayer.clsPTaxEiiCert objEiicert = new PT_BusinessLayer.clsPTaxEiiCert();
            // The init call comes first in each block, so the self, spouse and key fields assigned
            // after it are the ones sent for that row.
            objEiicert.InitDatabaseField();
            // eiicertamtself receives the raw trimmed text. An empty box gives an empty string,
            // not zero, so any conversion of blank text happens outside this method.
            objEiicert.eiicertamtself = txt_EiiCertamountself1.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse1.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 1 is saved here. The row number argument ties this record to the first pair of
            // EII boxes.
            objEiiCertDBL.SaveEiiCert2011Records(1, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself2.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse2.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(2, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself3.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse3.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(3, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself4.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse4.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            // The rows are independent: a blank middle row is still saved with its own row number,
            // and the rows after it keep theirs.
            objEiiCertDBL.SaveEiiCert2011Records(4, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself5.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse5.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(5, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself6.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse6.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(6, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself7.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse7.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(7, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself8.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse8.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(8, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself9.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse9.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(9, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiicert.InitDatabaseField();
            objEiicert.eiicertamtself = txt_EiiCertamountself10.Text.Trim();
            objEiicert.eiicertamtspouse = txt_EiiCertamountspouse10.Text.Trim();
            objEiicert.ClientID = BriteRel.ClientID;
            objEiicert.PTaxYearID = BriteRel.PTaxYearID;
            // The tenth and last EII row. Adding an eleventh row would need its own boxes and a
            // matching row number here.
            objEiiCertDBL.SaveEiiCert2011Records(10, objEiicert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Turns any object into a string, falling back to an empty string. Convert.ToString gives
        /// String.Empty for null, and if the conversion throws, the empty catch leaves retVal at
        /// its starting value. For example, 42 gives "42" and null gives "".
        /// </summary>
        private string SetString(object obj)
        {
            // This starting value is what the method returns when the conversion fails.
            string retVal = "";
            try
            {
                // For a non-null object, this uses the object's own string conversion. For
                // IConvertible types such as numbers and dates, current-culture formatting is
                // applied.
                retVal = Convert.ToString(obj);
            }
            catch
            {
            }

            // The method returns the empty string or the converted text; it never throws to the
            // caller.
            return retVal;
        }
        /// <summary>
        /// Saves the tuition-fee grid. For each of ten rows it copies the student name, the course
        /// amount (through SetDoubleValue) and two check boxes, then passes the record to
        /// objTutionFeesDBL.SaveTutionFeesRecords with the row number. Rows are saved whether or
        /// not their boxes are filled.
        /// </summary>
        public void SaveTutionFees()
        {
            // One record object is reused for every row and refilled after each init call.
            PT_BusinessLayer.clsPTaxTutionFees objTutionFees = new PT_BusinessLayer.clsPTaxTutionFees();

            // The init call opens each row before any of its fields are set, so the name, amount,
            // both flags and keys assigned after it are the values saved.
            objTutionFees.InitDatabaseField();
            // The student name is stored as trimmed text. An empty box gives an empty name, and
            // the row is still saved.
            objTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            // The course amount goes through SetDoubleValue, as in the film grid. Its result for
            // blank or non-numeric text is what this row stores.
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // Check box state is stored as the literal text "Yes" or "No" rather than a bool. Code
            // reading these fields back must compare against those exact strings, case included.
            if (chk_parttimecourse1.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            // The training-course flag uses the same Yes/No mapping, independent of the part-time
            // flag, so both can be "Yes" in the same row.
            if (chk_trainingcourse1.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            // The keys are assigned after the init call, so each row is saved with the current
            // client and tax year from BriteRel.
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Row 1 is written here. The same block repeats for rows 2 to 10, each reading the
            // boxes with the matching suffix.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse2.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(2, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse3.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(3, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);


            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse4.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Each block uses only its own row's controls. Copying a block without updating every
            // suffix would save one row's inputs under another row's number.
            objTutionFeesDBL.SaveTutionFeesRecords(4, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse5.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(5, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse6.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(6, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse7.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(7, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse8.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(8, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse9.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(9, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            if (chk_parttimecourse10.Checked == true)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }

            if (chk_trainingcourse10.Checked == true)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }

            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // The tenth and last tuition row. An exception from any earlier save call stops the
            // method before this point.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        /// <summary>
        /// Rewrites the incapacitated-child list. It first deletes the stored child rows for this
        /// client and tax year, then saves a row for each of the ten date pickers whose value
        /// passes the date check. Each record's OrderNo equals the slot argument passed to the save
        /// call, so slot 3 is saved with OrderNo 3 even when slots 1 and 2 were skipped.
        /// </summary>
        public void SaveChildDateDOB()
        {
            // A single record object is used for all slots. From the second slot on, initialValue
            // is called on it before refilling.
            PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();

            // The delete runs before any save and is keyed only by client and tax year. Slots
            // skipped below are therefore not re-inserted. If this call throws, no slot is saved.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Convert.ToDateTime(null) gives DateTime.MinValue. A slot is saved only when
            // SetDateTimeValue of its picker value differs from MinValue; a slot whose value comes
            // back as MinValue is treated as empty and skipped.
            if (SetDateTimeValue(dt_childdate1.DateTime) != Convert.ToDateTime(null))
            {
                // The first slot fills the newly created object directly, so it has no
                // initialValue call before its fields are set.
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                // The saved date is the value returned by SetDateTimeValue, the same call used in
                // the check just above.
                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo is set to the slot number and also passed as the second argument of the
                // save call.
                objPersonalTaxCredits.OrderNo = 1;
                // The PPSN text is trimmed like the other boxes and saved even when empty; only
                // the date decides whether a slot is written.
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();
                // Here the record is the first argument and the slot number the second, the
                // reverse of the order used by the other save calls on this form.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate2.DateTime) != Convert.ToDateTime(null))
            {
                // Later slots call initialValue first because an earlier slot may already have
                // filled this object. The call runs only when this slot passes the date check.
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                objPersonalTaxCredits.OrderNo = 2;
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Each slot is tested on its own, so any mix of filled and empty pickers is allowed,
            // and the stored OrderNo values may have gaps.
            if (SetDateTimeValue(dt_childdate3.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
                objPersonalTaxCredits.OrderNo = 3;
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate4.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                objPersonalTaxCredits.OrderNo = 4;
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate5.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // In this slot the PPSN is assigned before OrderNo. Both are set before the save
                // call, so the order of these two lines does not change what is saved.
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn5.Text.Trim();
                objPersonalTaxCredits.OrderNo = 5;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate6.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                objPersonalTaxCredits.OrderNo = 6;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate7.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                objPersonalTaxCredits.OrderNo = 7;
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate8.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                objPersonalTaxCredits.OrderNo = 8;
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate9.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                objPersonalTaxCredits.OrderNo = 9;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate10.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCredits.initialValue();
                objPersonalTaxCredits.ClientID = BriteRel.ClientID;
                objPersonalTaxCredits.PTaxYearID = BriteRel.PTaxYearID;

                objPersonalTaxCredits.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                objPersonalTaxCredits.OrderNo = 10;
                objPersonalTaxCredits.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                // The tenth and last child slot. After the method returns, the stored rows for
                // this client and year are only those saved by the slots above.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCredits, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
        }
        #endregion
    }
}
