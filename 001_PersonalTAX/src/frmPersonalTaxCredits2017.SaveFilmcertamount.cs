/*
 * Writes four groups of numbered form rows to the database for the current client and tax year:
 * film certificate amounts, Eii certificate amounts, tuition fee rows and incapacitated-child
 * dates. Each method creates one record object and reuses it row by row. For each row it resets
 * the object, fills it from the controls with that row's suffix, and passes it to the matching
 * data-layer field together with the row number. Film, tuition and child rows are cleared in bulk
 * before any row is written, while Eii rows are deleted and rewritten one row number at a time.
 * Every delete and save draws the client ID, tax-year ID, connection string and tax year from
 * BriteRel, so those must hold the intended values before any of these methods runs.
 */
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        /// <summary>
        /// Replaces all stored film certificate rows for the client and year with the ten rows on
        /// the form. It runs one bulk delete, then ten reset-fill-save passes that reuse a single
        /// object. Every row is written whether or not its boxes were filled, so a save always
        /// leaves rows 1 to 10 in place.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // One instance serves all ten rows; only the InitDatabaseField call before each row
            // keeps one row's values from carrying into the next.
            clsPTaxFilmCert objFilmCert = new clsPTaxFilmCert();

            // The delete runs once, before any save, so the ten saves below replace the stored
            // rows rather than add to them. The method has no catch, so if this call throws, no
            // row is saved.
            objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

            // The reset also runs on the first row, where the object is new, so every row starts
            // from the same state before its fields are assigned.
            objFilmCert.InitDatabaseField();
            // The self and spouse amounts come from the controls ending in 1. The text is trimmed
            // before SetDoubleValue converts it, so leading or trailing spaces never reach the
            // conversion.
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // ClientID and PTaxYearID are assigned after the reset on every row, so each saved
            // record carries BriteRel's client and year whatever the reset does to these fields.
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The first argument is the row number and matches the control suffix. Here the
            // txt_FilmCertamountself1/spouse1 pair is saved as row 1.
            objFilmCertDBL.SaveFilmCert2008Records(1, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The second row repeats the same reset-fill-save steps with the controls ending in 2
            // and row number 2.
            objFilmCert.InitDatabaseField();
            objFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objFilmCert.ClientID = BriteRel.ClientID;
            objFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The row number passed here must stay in step with the control suffix read just
            // above, or values would be stored under the wrong row.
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
            // Row 4 follows the same pattern. Each block differs only in its control suffix and
            // row number, so a change to one row's handling has to be made in all ten blocks.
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
            // Row 8 is saved unconditionally, like every other row, even when both boxes are
            // blank.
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
            // Row 10 is the last one written. Nothing here loops, so adding a row means adding a
            // control pair and another block with row number 11.
            objFilmCertDBL.SaveFilmCert2008Records(10, objFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

        }

        /// <summary>
        /// Writes ten Eii certificate rows. Unlike the other methods, there is no bulk delete: each
        /// row number is deleted and then saved again right away. Only row numbers 1 to 10 are
        /// touched here.
        /// </summary>
        public void SaveEiicertamount()
        {
            // One instance is reused for all ten rows and reset before each row is filled.
            clsPTaxEiiCert objEiiCert = new clsPTaxEiiCert();
            objEiiCert.InitDatabaseField();
            // The amounts are stored as trimmed text with no SetDoubleValue conversion, unlike the
            // film amounts. For example, " 12.50 " is kept as "12.50".
            objEiiCert.eiicertamtself = txt_EiiCertamountself1.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse1.Text.Trim();
            // The delete for row 1 runs before that row is saved, so the save replaces exactly
            // this row. The delete takes the client and year straight from BriteRel rather than
            // from the object, so its place among the field assignments has no effect on it.
            objEiiCertDBL.DeleteEiiCert2011(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            // The client and year are set after the reset and before the save, as in every row.
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            // The row number 1 passed here is the same number the delete just above was called
            // with; the two must match so that the row being replaced is the one removed.
            objEiiCertDBL.SaveEiiCert2011Records(1, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The reset clears row 1's values from the shared object before row 2's controls are
            // read.
            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself2.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse2.Text.Trim();
            // Each row deletes its own row number only. For example, row 2 calls the delete with 2
            // and then saves with 2.
            objEiiCertDBL.DeleteEiiCert2011(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(2, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself3.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse3.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(3, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself4.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse4.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(4, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself5.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse5.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(5, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself6.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse6.Text.Trim();
            // Row 6 follows the same delete-then-save order as the rows before it.
            objEiiCertDBL.DeleteEiiCert2011(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(6, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself7.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse7.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(7, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself8.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse8.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(8, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself9.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse9.Text.Trim();
            objEiiCertDBL.DeleteEiiCert2011(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            objEiiCertDBL.SaveEiiCert2011Records(9, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEiiCert.InitDatabaseField();
            objEiiCert.eiicertamtself = txt_EiiCertamountself10.Text.Trim();
            objEiiCert.eiicertamtspouse = txt_EiiCertamountspouse10.Text.Trim();
            // The last row follows the same delete-then-save order. If the delete throws, rows 1
            // to 9 are already written and row 10 keeps whatever was stored before.
            objEiiCertDBL.DeleteEiiCert2011(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  BriteRel.TaxYear);
            objEiiCert.ClientID = BriteRel.ClientID;
            objEiiCert.PTaxYearID = BriteRel.PTaxYearID;
            // Row 10 is saved whether or not its text boxes were filled, so empty text is written
            // as an empty string.
            objEiiCertDBL.SaveEiiCert2011Records(10, objEiiCert, BriteRel.ConnectionString, BriteRel.TaxYear);
        }


        /// <summary>
        /// Replaces all stored tuition fee rows for the client and year with the ten rows on the
        /// form. It runs one bulk delete, then ten reset-fill-save passes on a shared object.
        /// Checkbox states are stored as "Yes" or "No" strings.
        /// </summary>
        public void SaveTutionFees()
        {
            // The single instance is reset with InitDatabaseField before each of the ten rows.
            clsPTaxTutionFees objTutionFees = new clsPTaxTutionFees();

            // The bulk delete comes first so the saves that follow replace the stored set rather
            // than add to it. If it throws, nothing is saved.
            objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            // The student name is stored as trimmed text, and an empty name does not stop the row
            // from being saved.
            objTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            // The amount goes through SetDoubleValue after trimming, the same way the film
            // certificate amounts are handled.
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // Each checkbox becomes the string "Yes" or "No" rather than a boolean. For example, a
            // ticked part-time box with an unticked training box stores "Yes" and "No".
            if (chk_parttimecourse1.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse1.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            // The client and year are assigned after the reset on every row, so each record is
            // tied to BriteRel's current client and year.
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // Saved as row 1 under the first argument. All ten rows are written on every call.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            // The reset keeps row 1's name, amount and flags from leaking into row 2 through the
            // shared object.
            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse2.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // The row number 2 must match the suffix of the controls read for this row.
            objTutionFeesDBL.SaveTutionFeesRecords(2, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse3.Checked)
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
            if (chk_parttimecourse4.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse4.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            objTutionFeesDBL.SaveTutionFeesRecords(4, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse5.Checked)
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
            if (chk_parttimecourse6.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse6.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // Row 6 follows the same pattern. Both flags are always set to either "Yes" or "No",
            // so no row is saved with a flag left unset.
            objTutionFeesDBL.SaveTutionFeesRecords(6, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objTutionFees.InitDatabaseField();
            objTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse7.Checked)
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
            if (chk_parttimecourse8.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse8.Checked)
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
            if (chk_parttimecourse9.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse9.Checked)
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
            if (chk_parttimecourse10.Checked)
            {
                objTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse10.Checked)
            {
                objTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objTutionFees.trainingcourse = "No";
            }
            objTutionFees.ClientID = BriteRel.ClientID;
            objTutionFees.PTaxYearID = BriteRel.PTaxYearID;

            // Row 10 is the last. Each row block repeats the same steps, so any change to how a
            // row is filled must be copied into all ten blocks.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);
        }

        /// <summary>
        /// Replaces the stored child rows for the client and year. Unlike the other three methods,
        /// it saves a row only when its date control yields a value other than DateTime.MinValue.
        /// Rows without a date are not written at all, and the remaining rows keep their own
        /// positions.
        /// </summary>
        public void SaveChildDateDOB()
        {
            // One instance is reused. Rows 2 to 10 reset it with initialValue before filling it;
            // row 1 uses it as newly constructed.
            clsPTaxPersonalTaxCreditsChild objPersonalTaxCreditsChild = new clsPTaxPersonalTaxCreditsChild();

            // The bulk delete runs before any row is checked. A call with every date empty
            // therefore leaves the client and year with no child rows.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID,
                BriteRel.ConnectionString, BriteRel.TaxYear);

            // Convert.ToDateTime(null) returns DateTime.MinValue, so the row is saved only when
            // SetDateTimeValue's result differs from it. SetDateTimeValue is called twice per row,
            // once for this test and once for the assignment below.
            if (SetDateTimeValue(dt_childdate1.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                // The date stored is the result of a second SetDateTimeValue call on the same
                // control value.
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo is the fixed row position, not a running count. For example, if only
                // dates 1 and 3 are filled, the saved rows have OrderNo 1 and 3, and nothing is
                // saved for 2.
                objPersonalTaxCreditsChild.OrderNo = 1;
                // The incapacitatedchildppsn text is saved only alongside a date. Text entered in
                // a row without a date is dropped by the test above.
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();
                // The row number appears both in OrderNo and as this call's second argument, and
                // the two carry the same value in every row.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 1, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate2.DateTime) != Convert.ToDateTime(null))
            {
                // The reset runs only when this row passes the date test. A skipped row therefore
                // leaves the object as it was until the next row that is saved resets it.
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 2;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();
                // Row 2 is saved with OrderNo 2 and row argument 2, the same pairing as row 1.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 2, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate3.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 3;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 3, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate4.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 4;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 4, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate5.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // In rows 5, 6 and 9 the incapacitatedchildppsn text is assigned before OrderNo.
                // Each field is still set before the save, so the record holds the same values as
                // in the other rows.
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn5.Text.Trim();
                objPersonalTaxCreditsChild.OrderNo = 5;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 5, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate6.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                objPersonalTaxCreditsChild.OrderNo = 6;
                // Row 6 is saved only if its own date passed the test, independent of whether
                // earlier rows were saved.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 6, BriteRel.ConnectionString,
                 BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate7.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 7;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 7, BriteRel.ConnectionString,
                 BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate8.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 8;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 8, BriteRel.ConnectionString,
                BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate9.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                objPersonalTaxCreditsChild.OrderNo = 9;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 9, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
            // The last row follows the same date test. Rows are checked in order 1 to 10 and each
            // is decided on its own date alone.
            if (SetDateTimeValue(dt_childdate10.DateTime) != Convert.ToDateTime(null))
            {
                objPersonalTaxCreditsChild.initialValue();
                objPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                objPersonalTaxCreditsChild.OrderNo = 10;
                objPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                // Row 10 is saved with OrderNo 10. Because empty rows are skipped, the number of
                // saved child rows can be anywhere from zero to ten.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPersonalTaxCreditsChild, 10, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }
        }
    }
}
