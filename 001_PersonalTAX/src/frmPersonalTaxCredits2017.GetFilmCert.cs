/*
 * Loads saved tax-credit details for the current client into the numbered controls of the credits
 * form, and fills the column of boxes ending in _ly. Four loaders each read slots 1 to 10 in turn:
 * film and Eii certificate amounts for self and spouse, tuition rows with two yes/no flags, and
 * child dates of birth with incapacitatedchildppsn values. A fifth loader reads one record for
 * BriteRel.LastYrPTaxYearID. Every fetch takes its client, year ID, connection string and tax year
 * from BriteRel, so those must be set before any loader runs. The four slot loaders keep their
 * records in locals, while GetPrevYearData replaces the form's shared objPersonalTaxCredits field.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

using PT_WinDataLayer;
using PT_BusinessLayer;
using Personal_TAX;

namespace Personal_TAX
{
  public partial class frmPersonalTaxCredits2017 : frm_Master
  {

    /// <summary>
    /// Reads film-certificate slots 1 to 10 one at a time and writes each slot's amount and spouse
    /// values into the text boxes with the same number suffix. Slot N always goes to the pair
    /// ending in N, so adding a slot means adding both a fetch block and its two controls.
    /// </summary>
    public void GetFilmCert()
    {
      #region FilmCert

      // A local is used, so nothing fetched here outlives the method or touches the form's other
      // record fields.
      clsPTaxFilmCert objFilmCert= new clsPTaxFilmCert();

      objFilmCert.InitDatabaseField();


      // The first argument selects the slot. The object returned by the fetch replaces the
      // reference in objFilmCert, and its fields are what the two boxes below display.
      objFilmCert = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      // The format "#####0" prints a whole number with no grouping and at least one digit. Zero
      // shows as "0", a fractional value such as 1234.6 rounds to "1235", and 1234567 still shows
      // all seven digits because the # count does not cap the integer part. The second ToString,
      // applied to a string, returns it unchanged.
      txt_FilmCertamountself1.Text = objFilmCert.amount.ToString("#####0").ToString();
      txt_FilmCertamountspouse1.Text = objFilmCert.spouse.ToString("#####0").ToString();

      // Reset before the next fetch. The reset, fetch and display sequence repeats for slots 2 to
      // 10, differing only in the slot number and the control suffix.
      objFilmCert.InitDatabaseField();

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

      // Slot 10 is the last one this method reads, so a record stored under a higher slot number
      // is never shown here.
      objFilmCert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      txt_FilmCertamountself10.Text = objFilmCert.amount.ToString("#####0").ToString();
      txt_FilmCertamountspouse10.Text = objFilmCert.spouse.ToString("#####0").ToString();

      #endregion

    }

    /// <summary>
    /// Follows the same ten-slot pattern as GetFilmCert, but uses the Eii fetch, which takes the
    /// same client, year ID, connection string and tax year. Values are displayed without a number
    /// format.
    /// </summary>
    public void GetEiiCert()
    {

      #region EiiCert

      // A local record again, so this method leaves the form's own record fields untouched.
      clsPTaxEiiCert objEiiCert = new clsPTaxEiiCert();

      objEiiCert.InitDatabaseField();

      // Slot 1 fills the boxes ending in 1, and each later block moves both the slot number and
      // the suffix up by one.
      objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      // The values go straight into Text with no format string, so they appear exactly as the
      // record holds them. This differs from the film amounts, where zero is forced to "0" and
      // fractions are rounded.
      txt_EiiCertamountself1.Text = objEiiCert.eiicertamtself;
      txt_EiiCertamountspouse1.Text = objEiiCert.eiicertamtspouse;

      objEiiCert.InitDatabaseField();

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

      // Last Eii slot; after this the method ends without any follow-up call.
      txt_EiiCertamountself10.Text = objEiiCert.eiicertamtself;
      txt_EiiCertamountspouse10.Text = objEiiCert.eiicertamtspouse;

      #endregion


    }

    /// <summary>
    /// Reads tuition slots 1 to 10. Each slot fills a student-name box, an amount box and two check
    /// boxes whose state is decided only by comparing stored text with "Yes".
    /// </summary>
    public void GetTutionFees()
    {

      #region Tux Fees

      // Local record, reset and refetched for every slot just like the certificate loaders.
      clsPTaxTutionFees objTutionFees = new clsPTaxTutionFees();

      objTutionFees.InitDatabaseField();


      // The fetch takes the same argument order as the certificate fetches: slot, client, year ID,
      // connection string, tax year.
      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent1.Text = objTutionFees.nameofstudent;
      // Same "#####0" format as the film amounts: zero shows "0", and a fee such as 950.5 would
      // round to "951".
      txt_amountpercourse1.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      // The box is ticked only when the stored text, with surrounding spaces trimmed, equals "Yes"
      // exactly. The comparison is case-sensitive, so "yes", "Y" or "True" all leave it unticked.
      // Because Trim is called on the value, parttimecourse must be non-null.
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse1.Checked = true; }
      else { chk_parttimecourse1.Checked = false; }
      // Same rule for trainingcourse: trimmed, case-sensitive equality with "Yes" ticks the box,
      // anything else clears it, and the value must be non-null for Trim.
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse1.Checked = true; }
      else { chk_trainingcourse1.Checked = false; }

      objTutionFees.InitDatabaseField();

      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent2.Text = objTutionFees.nameofstudent;
      txt_amountpercourse2.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse2.Checked = true; }
      else { chk_parttimecourse2.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse2.Checked = true; }
      else { chk_trainingcourse2.Checked = false; }

      objTutionFees.InitDatabaseField();

      // The else branches matter when the form is reloaded: they clear a box ticked by an earlier
      // load instead of leaving it set.
      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent3.Text = objTutionFees.nameofstudent;
      txt_amountpercourse3.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse3.Checked = true; }
      else { chk_parttimecourse3.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse3.Checked = true; }
      else { chk_trainingcourse3.Checked = false; }

      objTutionFees.InitDatabaseField();

      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent4.Text = objTutionFees.nameofstudent;
      txt_amountpercourse4.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse4.Checked = true; }
      else { chk_parttimecourse4.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse4.Checked = true; }
      else { chk_trainingcourse4.Checked = false; }

      objTutionFees.InitDatabaseField();

      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent5.Text = objTutionFees.nameofstudent;
      txt_amountpercourse5.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse5.Checked = true; }
      else { chk_parttimecourse5.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse5.Checked = true; }
      else { chk_trainingcourse5.Checked = false; }

      objTutionFees.InitDatabaseField();

      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent6.Text = objTutionFees.nameofstudent;
      txt_amountpercourse6.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse6.Checked = true; }
      else { chk_parttimecourse6.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse6.Checked = true; }
      else { chk_trainingcourse6.Checked = false; }

      objTutionFees.InitDatabaseField();

      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent7.Text = objTutionFees.nameofstudent;
      txt_amountpercourse7.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse7.Checked = true; }
      else { chk_parttimecourse7.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse7.Checked = true; }
      else { chk_trainingcourse7.Checked = false; }

      objTutionFees.InitDatabaseField();

      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent8.Text = objTutionFees.nameofstudent;
      txt_amountpercourse8.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse8.Checked = true; }
      else { chk_parttimecourse8.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse8.Checked = true; }
      else { chk_trainingcourse8.Checked = false; }

      objTutionFees.InitDatabaseField();

      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent9.Text = objTutionFees.nameofstudent;
      txt_amountpercourse9.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse9.Checked = true; }
      else { chk_parttimecourse9.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse9.Checked = true; }
      else { chk_trainingcourse9.Checked = false; }

      objTutionFees.InitDatabaseField();

      // Slot 10 is the final tuition row read, matching the ten sets of tuition controls filled
      // here.
      objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      txt_nameofstudent10.Text = objTutionFees.nameofstudent;
      txt_amountpercourse10.Text = objTutionFees.amountpercourse.ToString("#####0").ToString();
      if (objTutionFees.parttimecourse.Trim() == "Yes") { chk_parttimecourse10.Checked = true; }
      else { chk_parttimecourse10.Checked = false; }
      if (objTutionFees.trainingcourse.Trim() == "Yes") { chk_trainingcourse10.Checked = true; }
      else { chk_trainingcourse10.Checked = false; }
      #endregion

    }

    /// <summary>
    /// Reads child slots 1 to 10 into the date editors and the matching incapacitatedchildppsn text
    /// boxes, then calls CreateControl(true, 7) once, after every slot is filled.
    /// </summary>
    public void GetChildDOB()
    {
      #region child DOB

      // This record type is reset with initialValue rather than InitDatabaseField, but the flow is
      // unchanged: the fetch that follows supplies the object that is displayed.
      clsPTaxPersonalTaxCreditsChild objPersonalTaxCreditsChild = new clsPTaxPersonalTaxCreditsChild();

      objPersonalTaxCreditsChild.initialValue();

      // Same argument order as the other slot fetches, with the slot number first.
      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      // The date is assigned without any check, so whatever DateTime value the record carries is
      // what the editor shows.
      dt_childdate1.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      // The value is copied into Text unformatted, as with the Eii amounts.
      txt_incapacitatedchildppsn1.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;



      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate2.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn2.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate3.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn3.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate4.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn4.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate5.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn5.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate6.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn6.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate7.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn7.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate8.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn8.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate9.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn9.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      objPersonalTaxCreditsChild.initialValue();

      // Tenth and last child slot, filling dt_childdate10 and txt_incapacitatedchildppsn10.
      objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
      dt_childdate10.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
      txt_incapacitatedchildppsn10.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

      #endregion
      // Placed after the region, so it runs only once all ten child rows are in their controls.
      // Any reading of those controls it does therefore sees loaded values.
      CreateControl(true, 7);
    }

    

    /// <summary>
    /// Fills the boxes ending in _ly from a single record fetched with BriteRel.LastYrPTaxYearID in
    /// place of PTaxYearID, while BriteRel.TaxYear is still passed unchanged. Most amounts use a
    /// format that shows zero as a blank box.
    /// </summary>
    public void GetPrevYearData()
    {

      #region PreviousYearData

      // Unlike the slot loaders, this works on the form's field objPersonalTaxCredits, not a
      // local. After the fetch that field holds the LastYrPTaxYearID record, so any later code on
      // this form that reads it sees that record until something assigns the field again.
      objPersonalTaxCredits.InitDatabaseField();


      // No slot number is passed here: one record supplies every box in this column.
      objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID, BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      // "#,###,###,####" has no 0 placeholder, so a zero amount shows as an empty box rather than
      // "0". A nonzero amount gets group separators from the current culture, for example 1234567
      // as "1,234,567" under an English culture, and any fraction is rounded to a whole number.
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
      // "##" also blanks zero. It does not limit the count to two digits, so 123 still shows as
      // "123".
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
      // "###" for the day counts behaves the same way: 0 shows blank and 45 shows "45".
      txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
      txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
      txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
      txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
      // Totals are read from the record as stored, not recomputed from the boxes above.
      txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
      txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
      txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();

      // These four boxes were already written earlier in this method from other fields. Because
      // these lines run later, the values left on screen are totaldeductionsO, compensationO,
      // insdeductionO and publicdeductionO, and swapping the order of the two groups would change
      // what is displayed.
      txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
      txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
      txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
      txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();


      // nursinghome1 is shown with its plain ToString, with none of the number formats used above.
      medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();
      // This is an exact, case-sensitive match on "Yes" without Trim, so unlike the tuition flags,
      // a stored "Yes " with a trailing space leaves chk_yomrelief_ly unticked. A null value
      // compares unequal and clears the box.
      if (objPersonalTaxCredits.yomrelief == "Yes") { chk_yomrelief_ly.Checked = true; }
      else { chk_yomrelief_ly.Checked = false; }

      #endregion

    }


  }
}
