/*
 * Saves three groups of tax credit entries from the form's editors to storage, for the client and
 * tax year held in BriteRel. Each save method works in the same order. It first calls a delete on
 * its data-layer object for that client, year and connection. It then fills one entity from the
 * editors numbered 1 to 10, row by row, and passes it to the data layer with that row number. Film
 * certificate and tuition fee rows are written for all ten slots, while child rows are written
 * only for slots whose date editor holds a date.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {


        /// <summary>
        /// Ten amount editors, one per tuition fee row; SaveTutionFees reads editor n for row n,
        /// and the field order here has no effect on that mapping.
        /// </summary>
        private TextEdit txt_amountpercourse10;

        private TextEdit txt_amountpercourse9;

        private TextEdit txt_amountpercourse8;

        private TextEdit txt_amountpercourse7;

        private TextEdit txt_amountpercourse6;

        private TextEdit txt_amountpercourse5;

        private TextEdit txt_amountpercourse4;

        private TextEdit txt_amountpercourse3;

        private TextEdit txt_amountpercourse2;

        private TextEdit txt_amountpercourse1;

        /// <summary>
        /// Student name editors for the ten tuition fee rows; the trimmed text of editor n is
        /// stored as the student name of row n.
        /// </summary>
        private TextEdit txt_nameofstudent8;

        private TextEdit txt_nameofstudent7;

        private TextEdit txt_nameofstudent6;

        private TextEdit txt_nameofstudent5;

        private TextEdit txt_nameofstudent4;

        private TextEdit txt_nameofstudent3;

        private TextEdit txt_nameofstudent2;

        private TextEdit txt_nameofstudent1;

        private TextEdit txt_nameofstudent9;

        private TextEdit txt_nameofstudent10;

        /// <summary>
        /// Part-time checkboxes for the ten tuition fee rows; SaveTutionFees turns each checked
        /// state into the text "Yes" or "No" rather than storing a boolean.
        /// </summary>
        private CheckEdit chk_parttimecourse10;

        private CheckEdit chk_parttimecourse9;

        private CheckEdit chk_parttimecourse8;

        private CheckEdit chk_parttimecourse7;

        private CheckEdit chk_parttimecourse6;

        private CheckEdit chk_parttimecourse5;

        private CheckEdit chk_parttimecourse4;

        private CheckEdit chk_parttimecourse3;

        private CheckEdit chk_parttimecourse2;

        private CheckEdit chk_parttimecourse1;

        /// <summary>
        /// Training course checkboxes for the ten tuition fee rows, converted to "Yes" or "No" in
        /// the same way as the part-time flags.
        /// </summary>
        private CheckEdit chk_trainingcourse10;

        private CheckEdit chk_trainingcourse9;

        private CheckEdit chk_trainingcourse8;

        private CheckEdit chk_trainingcourse7;

        private CheckEdit chk_trainingcourse6;

        private CheckEdit chk_trainingcourse5;

        private CheckEdit chk_trainingcourse4;

        private CheckEdit chk_trainingcourse3;

        private CheckEdit chk_trainingcourse2;

        private CheckEdit chk_trainingcourse1;


        /// <summary>
        /// Data-layer object for the child rows written by SaveChildDateDOB; it is created once per
        /// form instance and shared by every call to that method.
        /// </summary>
        PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();

        /// <summary>
        /// Data-layer object used only by SaveFilmcertamount, for both the delete and the ten
        /// per-slot saves.
        /// </summary>
        PTaxFilmCertDBL objFilmCertDBL = new PTaxFilmCertDBL();

        /// <summary>
        /// Data-layer object used only by SaveTutionFees, for the delete and the ten per-row saves.
        /// </summary>
        PTaxTutionFeesDBL objTutionFeesDBL = new PTaxTutionFeesDBL();

        #region "Save Film Certificates"
        /// <summary>
        /// Writes ten film certificate rows, each with a self amount and a spouse amount, after
        /// clearing what is stored for this client and tax year. Every slot is saved even when its
        /// editors are blank, so the stored row count does not depend on how many editors the user
        /// filled in.
        /// </summary>
        public void SaveFilmcertamount()
        {
            // A single entity is built here and reused for all ten slots; the save call receives
            // the same instance each time, with its fields refilled between calls.
            clsPTaxFilmCert objEntityInfo = new clsPTaxFilmCert();
            // The delete runs before any save and gets the same client, year, connection string
            // and tax year as the saves that follow. Calling the saves without it could add rows
            // next to those from an earlier save of the same form.
            objFilmCertDBL.DeleteAllFilmCert2008(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // InitDatabaseField is called before each slot is filled, including this first one on
            // a fresh instance, so each slot starts from the same entity state before its own
            // values are set.
            objEntityInfo.InitDatabaseField();
            // Each editor's text is trimmed before SetDoubleValue converts it to a number. Row n
            // always reads txt_FilmCertamountselfn and txt_FilmCertamountspousen, so the editor
            // number and the slot number must stay in step.
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself1.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse1.Text.Trim());
            // Client and year IDs are assigned again after each InitDatabaseField call, so a call
            // that resets them cannot leave a row without its owner keys.
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            // The first argument is the slot number, 1 here, passed along with the entity; slots 1
            // to 10 are saved in ascending order.
            objFilmCertDBL.SaveFilmCert2008Records(1, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself2.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse2.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(2, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself3.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse3.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(3, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself4.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse4.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(4, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself5.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse5.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(5, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself6.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse6.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(6, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself7.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse7.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(7, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself8.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse8.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(8, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself9.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse9.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objFilmCertDBL.SaveFilmCert2008Records(9, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.amount = SetDoubleValue(txt_FilmCertamountself10.Text.Trim());
            objEntityInfo.spouse = SetDoubleValue(txt_FilmCertamountspouse10.Text.Trim());
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            // The tenth and last slot. Adding an eleventh would need its own editors and block,
            // since the method has no loop and always stops at 10.
            objFilmCertDBL.SaveFilmCert2008Records(10, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);


        }
        #endregion

        #region "Nominated Certs year before"
        public void SaveCertsyearbefore()
        {


        }
        #endregion 

        #region "Save Tution Fees"
        /// <summary>
        /// Writes ten tuition fee rows after clearing the stored rows for this client and tax year.
        /// Each row combines a trimmed student name, a numeric amount and two Yes/No flags taken
        /// from checkboxes. As with film certificates, all ten rows are saved whether or not the
        /// user entered anything in them.
        /// </summary>
        public void SaveTutionFees()
        {
            clsPTaxTutionFees objEntityInfo = new clsPTaxTutionFees();
            // The clear runs first, using the same keys as the saves below. Every later save in
            // this method therefore writes to a set that holds only this call's rows.
            objTutionFeesDBL.DeleteAllTutionFees(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // InitDatabaseField runs before every row, so values from the previous row are
            // replaced by the reset and the assignments that follow, not carried over.
            objEntityInfo.InitDatabaseField();
            // The name is stored as trimmed text with no conversion. A blank editor gives an empty
            // string, and the row is still saved.
            objEntityInfo.nameofstudent = txt_nameofstudent1.Text.Trim();
            // The amount text is trimmed and then passed to SetDoubleValue, the same conversion
            // used for the film certificate amounts.
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse1.Text.Trim());
            // The checked state becomes the text "Yes" or "No". A reader of the stored rows must
            // compare against these exact strings, not a boolean; for example, a ticked part-time
            // box on row 1 is stored as "Yes".
            if (chk_parttimecourse1.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            // The training flag is encoded the same way as the part-time flag, independently of
            // it, so a row can be stored with both flags set to "Yes".
            if (chk_trainingcourse1.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            // Owner keys are set last, after InitDatabaseField and the row data, and before the
            // save that needs them.
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            // The row number passed here, 1, matches the numeric suffix of the editors just read.
            // Rows 2 to 10 repeat this block with their own editors and numbers.
            objTutionFeesDBL.SaveTutionFeesRecords(1, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent2.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse2.Text.Trim());
            if (chk_parttimecourse2.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse2.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(2, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent3.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse3.Text.Trim());
            if (chk_parttimecourse3.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse3.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(3, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent4.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse4.Text.Trim());
            if (chk_parttimecourse4.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse4.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(4, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent5.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse5.Text.Trim());
            if (chk_parttimecourse5.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse5.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(5, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent6.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse6.Text.Trim());
            if (chk_parttimecourse6.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse6.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(6, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent7.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse7.Text.Trim());
            if (chk_parttimecourse7.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse7.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(7, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent8.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse8.Text.Trim());
            if (chk_parttimecourse8.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse8.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(8, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent9.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse9.Text.Trim());
            if (chk_parttimecourse9.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse9.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            objTutionFeesDBL.SaveTutionFeesRecords(9, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

            objEntityInfo.InitDatabaseField();
            objEntityInfo.nameofstudent = txt_nameofstudent10.Text.Trim();
            objEntityInfo.amountpercourse = SetDoubleValue(txt_amountpercourse10.Text.Trim());
            if (chk_parttimecourse10.Checked == true)
            {
                objEntityInfo.parttimecourse = "Yes";
            }
            else
            {
                objEntityInfo.parttimecourse = "No";
            }
            if (chk_trainingcourse10.Checked == true)
            {
                objEntityInfo.trainingcourse = "Yes";
            }
            else
            {
                objEntityInfo.trainingcourse = "No";
            }
            objEntityInfo.ClientID = BriteRel.ClientID;
            objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
            // Row 10 is the last tuition fee row. The method ends right after this save, with no
            // return value and no check of the save's outcome.
            objTutionFeesDBL.SaveTutionFeesRecords(10, objEntityInfo, BriteRel.ConnectionString, BriteRel.TaxYear);
        }
        #endregion 

        #region "Save Date of birth of child"
        /// <summary>
        /// Replaces the stored child rows for this client and tax year with one row per date editor
        /// that holds a date. Each saved row keeps its slot number as OrderNo, so gaps are
        /// possible. For example, if only dt_childdate1 and dt_childdate3 hold dates, rows with
        /// OrderNo 1 and 3 are saved and no row 2 is written.
        /// </summary>
        public void SaveChildDateDOB()
        {
            // The fresh entity serves slot 1 directly. Slots 2 to 10 call initialValue on this
            // same instance before filling it again.
            clsPTaxPersonalTaxCreditsChild objEntityInfo = new clsPTaxPersonalTaxCreditsChild();
            // The delete runs before the date checks. When every date editor is empty, this call
            // runs and no saves follow it.
            objPersonalTaxCreditsChildDBL.DeletePersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            // Convert.ToDateTime(null) resolves to the string overload and yields
            // DateTime.MinValue, so a slot is saved only when SetDateTimeValue of the editor's
            // date differs from DateTime.MinValue.
            if (SetDateTimeValue(dt_childdate1.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                // The same SetDateTimeValue result that passed the check is stored, so the stored
                // date matches the value the condition tested.
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate1.DateTime);
                // OrderNo is set to the slot number and the same number is passed to the save
                // call. The two must agree, because a slot skipped earlier does not shift the
                // numbers of later slots.
                objEntityInfo.OrderNo = 1;
                // The identifier text is trimmed and stored next to the date. It is read only when
                // the date check passes, so text typed for a slot with no date is not saved.
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn1.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 1, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // Each slot is checked on its own, so a missing date in one slot does not stop the
            // later slots from being examined.
            if (SetDateTimeValue(dt_childdate2.DateTime) != System.Convert.ToDateTime(null))
            {
                // initialValue resets the shared instance before the slot's fields are assigned.
                // It is not called when a slot is skipped; the next slot that passes its check
                // calls it first.
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate2.DateTime);
                objEntityInfo.OrderNo = 2;
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn2.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 2, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate3.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate3.DateTime);
                objEntityInfo.OrderNo = 3;
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn3.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 3, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate4.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate4.DateTime);
                objEntityInfo.OrderNo = 4;
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn4.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 4, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate5.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate5.DateTime);
                // In slots 5, 6 and 9 the identifier is assigned before OrderNo. The order of
                // these assignments has no effect, because both are set before the save call.
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn5.Text.Trim();
                objEntityInfo.OrderNo = 5;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 5, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate6.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate6.DateTime);
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn6.Text.Trim();
                objEntityInfo.OrderNo = 6;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 6, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate7.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate7.DateTime);
                objEntityInfo.OrderNo = 7;
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn7.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 7, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate8.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate8.DateTime);
                objEntityInfo.OrderNo = 8;
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn8.Text.Trim();
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 8, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate9.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate9.DateTime);
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn9.Text.Trim();
                objEntityInfo.OrderNo = 9;
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 9, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            if (SetDateTimeValue(dt_childdate10.DateTime) != System.Convert.ToDateTime(null))
            {
                objEntityInfo.initialValue();
                objEntityInfo.ClientID = BriteRel.ClientID;
                objEntityInfo.PTaxYearID = BriteRel.PTaxYearID;
                objEntityInfo.incapacitatedchilddob = SetDateTimeValue(dt_childdate10.DateTime);
                objEntityInfo.OrderNo = 10;
                objEntityInfo.incapacitatedchildppsn = txt_incapacitatedchildppsn10.Text.Trim();
                // Slot 10 is the last date editor checked. Once it is handled, the stored child
                // rows hold only the dated slots from this call.
                objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objEntityInfo, 10, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
        }
        #endregion 
    }
}
