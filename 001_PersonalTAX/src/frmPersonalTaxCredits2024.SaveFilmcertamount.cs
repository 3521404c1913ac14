/*
 * Saves three groups of tax-credit inputs from the form's fixed rows of editors through data-layer
 * objects, keyed by BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString and
 * BriteRel.TaxYear. Each save method first deletes every stored row of its kind for that client
 * and year, then writes rows built from numbered slots 1 to 10. One business object per method is
 * reused across all ten slots, and it is reset between slots so values from one row do not carry
 * into the next. Film certificate and tuition fee slots are always written, all ten, whatever the
 * editors hold, while child slots are written only when a date has been picked.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region Save FilmCert amounts

        /// <summary>
        /// Replaces the stored film certificate amounts for the current client and tax year with
        /// the ten self and spouse amount pairs on the form. Slot n takes txt_FilmCertamountselfn
        /// and txt_FilmCertamountspousen and is saved with index n. For example, the second row's
        /// text boxes become the record saved with index 2. Because the method deletes first and
        /// then writes all ten slots, calling it twice leaves the same ten rows rather than twenty.
        /// </summary>
        public void SaveFilmcertamount()
        {

            // A single instance is filled and saved ten times, so every slot below must reset it
            // with InitDatabaseField before assigning new values.
            PT_BusinessLayer.clsPTaxFilmCert objPTaxFilmCert = new PT_BusinessLayer.clsPTaxFilmCert();

            // The delete must run before any save; without it each call would add ten more rows on
            // top of those already stored for this client and year. Nothing in this method wraps
            // the delete and the saves together, so a save that throws partway leaves only the
            // slots written before it.
            objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Clears the fields of the reused object before the first slot, the same reset each
            // later slot performs.
            objPTaxFilmCert.InitDatabaseField();
            // Text is trimmed before SetDoubleValue converts it, so surrounding spaces typed into
            // the box do not reach the conversion.
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // ClientID and PTaxYearID are assigned again after each reset, because
            // InitDatabaseField runs before them and the saved row needs both keys.
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // The first argument is the slot number, 1 here, and it matches the suffix of the text
            // boxes read just above; keep the two in step when changing a row.
            objFilmCertDBL.SaveFilmCert2008Records(1, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Slot 2 starts from a cleared object so nothing from slot 1 leaks into it.
            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Saved with index 2; the same order of reset, amounts, keys and save repeats for each
            // remaining slot.
            objFilmCertDBL.SaveFilmCert2008Records(2, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(4, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objPTaxFilmCert.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            objPTaxFilmCert.ClientID = BriteRel.ClientID;
            objPTaxFilmCert.PTaxYearID = BriteRel.PTaxYearID;
            // Index 10 is the last slot; a form with more rows would need another block here,
            // since the method handles only these ten.
            objFilmCertDBL.SaveFilmCert2008Records(10, objPTaxFilmCert, BriteRel.ConnectionString, BriteRel.TaxYear);


        }
        #endregion

        #region Save PCAS amounts
        public void SaveCertsyearbefore()
        {

        }
        #endregion

        #region Save TutionFees

        /// <summary>
        /// Replaces the stored tuition fee rows for the current client and tax year with the ten
        /// rows on the form. Slot n reads the student name, the amount per course and two check
        /// boxes, and is saved with index n. Check boxes are stored as the text "Yes" or "No",
        /// never as a boolean. All ten slots are written even when their boxes are empty, so unused
        /// rows are still saved with an empty name and unchecked flags.
        /// </summary>
        public void SaveTutionFees()
        {

            // One instance serves all ten slots and is reset with InitDatabaseField at the start
            // of each.
            PT_BusinessLayer.clsPTaxTutionFees objPTaxTutionFees = new PT_BusinessLayer.clsPTaxTutionFees();

            // Deleting first is what lets the loop of saves below stand in for an update; without
            // it each save would add ten more rows.
            objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Clears values left from any earlier use before slot 1 is filled.
            objPTaxTutionFees.InitDatabaseField();
            // The name is stored trimmed, so leading and trailing spaces are dropped; an empty box
            // gives an empty string.
            objPTaxTutionFees.nameofstudent = txt_nameofstudent1.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // A checked box becomes "Yes" and an unchecked one "No"; for example, ticking only the
            // part-time box on row 1 saves parttimecourse "Yes" and trainingcourse "No".
            if (chk_parttimecourse1.Checked) 
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            // Handled separately from the part-time flag, so any mix of the two flags is possible
            // for a slot.
            if (chk_trainingcourse1.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            // Keys are set after the reset so every row carries the current client and tax year.
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Index 1 pairs with the controls ending in 1 above; each later slot passes its own
            // index in the same way.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Reset for slot 2 so its flags and amount do not inherit slot 1's values.
            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent2.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse2.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(2, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent3.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse3.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(3, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent4.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse4.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 4 follows the same sequence; only the control suffix and the index change.
            objTutionFeesDBL.SaveTutionFeesRecords(4, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent5.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse5.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(5, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent6.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse6.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 6 is saved with index 6, keeping stored rows in the same order as the form.
            objTutionFeesDBL.SaveTutionFeesRecords(6, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent7.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse7.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(7, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent8.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse8.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(8, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent9.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse9.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(9, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees.nameofstudent = txt_nameofstudent10.Text.Trim();
            objPTaxTutionFees.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            if (chk_parttimecourse10.Checked)
            {
                objPTaxTutionFees.parttimecourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.parttimecourse = "No";
            }
            if (chk_trainingcourse10.Checked)
            {
                objPTaxTutionFees.trainingcourse = "Yes";
            }
            else
            {
                objPTaxTutionFees.trainingcourse = "No";
            }
            objPTaxTutionFees.ClientID = BriteRel.ClientID;
            objPTaxTutionFees.PTaxYearID = BriteRel.PTaxYearID;
            // Slot 10 is the last row saved; after this every stored tuition row for the client
            // and year has been rewritten.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objPTaxTutionFees, BriteRel.ConnectionString, BriteRel.TaxYear);

        }
        #endregion

        #region Save Child Date and inoppsinchildadjusted

        /// <summary>
        /// Replaces the stored child rows, each a date of birth and an identifier, for the current
        /// client and tax year with the slots on the form that have a date set. Unlike the other
        /// two save methods, an empty slot writes nothing, so the number of stored rows equals the
        /// number of dates picked. Each saved row keeps its slot number in OrderNo and in the index
        /// argument, so positions survive gaps. For example, if only dates 1 and 3 are set, two
        /// rows are saved with OrderNo 1 and 3, and nothing is stored for 2.
        /// </summary>
        public void SaveChildDateDOB()
        {

            // A single fresh instance is reused; slot 1 relies on it being new, and each later
            // slot calls initialValue before filling it.
            PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objPTaxPersonalTaxCreditsChild = new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();

            // Clearing all child rows first means a slot emptied on the form since the last save
            // disappears from storage, because the checks below never write it again.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


            // Convert.ToDateTime(null) yields DateTime.MinValue, so this test skips any slot whose
            // converted date equals that value, which is how an unset date editor is left out.
            if (SetDateTimeValue(dt_childdate1.DateTime) != System.Convert.ToDateTime(null))
            {
                // Keys are set inside the check so a skipped slot leaves the object untouched.
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo records the slot position, so a later slot stays in its place even when
                // earlier ones are empty.
                objPTaxPersonalTaxCreditsChild.OrderNo = 1;
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();
                // The slot number is the second argument here, unlike the first-argument index
                // used for the film certificate and tuition saves.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Same test for slot 2; an unset date here skips the whole block, including the
            // identifier in txt_incapacitatedchildppsn2.
            if (SetDateTimeValue(dt_childdate2.DateTime) != System.Convert.ToDateTime(null))
            {
                // The reset is needed because slot 1 may already have filled this object; without
                // it a field slot 2 does not set could keep slot 1's value.
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                objPTaxPersonalTaxCreditsChild.OrderNo = 2;
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Slot 3 runs only when its own date is set, independent of whether slots 1 or 2 were
            // saved.
            if (SetDateTimeValue(dt_childdate3.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
               // OrderNo 3 matches the index passed to the save call two lines down.
               objPTaxPersonalTaxCreditsChild.OrderNo = 3;
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            if (SetDateTimeValue(dt_childdate4.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                objPTaxPersonalTaxCreditsChild.OrderNo = 4;
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Slot 5 follows the same pattern; the checks are separate, so any subset of the ten
            // slots can be saved.
            if (SetDateTimeValue(dt_childdate5.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // In this block the identifier is assigned before OrderNo; both are set before the
                // save, so the order of these two lines has no effect.
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn5.Text.Trim();
                objPTaxPersonalTaxCreditsChild.OrderNo = 5;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Slot 6 saves only with a date set; an identifier typed without a date is not stored.
            if (SetDateTimeValue(dt_childdate6.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                objPTaxPersonalTaxCreditsChild.OrderNo = 6;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Slot 7 is checked and saved the same way, with OrderNo and index both 7.
            if (SetDateTimeValue(dt_childdate7.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                objPTaxPersonalTaxCreditsChild.OrderNo = 7;
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // Slot 8 is reset, keyed and saved only when its date editor has a value other than
            // DateTime.MinValue.
            if (SetDateTimeValue(dt_childdate8.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                objPTaxPersonalTaxCreditsChild.OrderNo = 8;
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // Slot 9 assigns the identifier before OrderNo, as slots 5 and 6 do; the stored result
            // is the same.
            if (SetDateTimeValue(dt_childdate9.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                objPTaxPersonalTaxCreditsChild.OrderNo = 9;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // Slot 10 is the last; dates beyond the ten editors on the form cannot be saved by
            // this method.
            if (SetDateTimeValue(dt_childdate10.DateTime) != System.Convert.ToDateTime(null))
            {
                objPTaxPersonalTaxCreditsChild.initialValue();
                objPTaxPersonalTaxCreditsChild.ClientID = BriteRel.ClientID;
                objPTaxPersonalTaxCreditsChild.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalTaxCreditsChild.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                objPTaxPersonalTaxCreditsChild.OrderNo = 10;
                objPTaxPersonalTaxCreditsChild.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                // The final save uses index 10, matching OrderNo, so the row numbering stays
                // aligned with the form's slots.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objPTaxPersonalTaxCreditsChild, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
        }

        #endregion



    }
}
